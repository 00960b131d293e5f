// Stand-in for the assembly of TDM.Mapping.Tool.DataContracts.Models, which can't be had here.
using System;
using System.Collections.Generic;

namespace TDM.Mapping.Tool.DataContracts.Models
{
	public class Parameter
	{
		public string Id { get; set; }

		public Type ValueType { get; set; }

		public List<object> Values { get; set; }
	}

	public enum ToolType
	{
		Drill,
		Mill
	}

	public enum UnitOfMeasure
	{
		Millimeter,
		Inch
	}
}
