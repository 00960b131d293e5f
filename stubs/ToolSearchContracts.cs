// Stand-in for the assembly of TDM.CamPlugIn.ToolSearch.Contracts, which can't be had here.
using System.Collections.Generic;

namespace TDM.CamPlugIn.ToolSearch.Contracts
{
	public class Parameter
	{
		public string Id { get; set; }

		public Dictionary<string, string> Description { get; set; }
	}
}
