/*
 * Exercises the extension methods on sample data and prints the results to the console. It reads
 * typed and untyped first values from a parameter list and formats them as text, then reads
 * DataRow columns that may hold DBNull. It also resolves a filter parameter's caption and turns
 * enum members into column captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TDM.Cam.GenericCamUI.Extensions;
using TDM.Mapping.Tool.DataContracts.Models;
using FilterParameter = TDM.CamPlugIn.ToolSearch.Contracts.Parameter;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			var parameters = new List<Parameter>
			{
				new Parameter { Id = "D", ValueType = typeof(double), Values = new List<object> { 12.5 } },
				new Parameter { Id = "NOF", ValueType = typeof(int), Values = new List<object> { int.MinValue } }
			};
			double diameter;
			object flutes;
			// The return value is ignored, and diameter gets 12.5 because "D" holds a double.
			parameters.TryGetFirstValue("D", out diameter);
			Console.WriteLine("D: " + diameter + ", as text: " + parameters.GetFirstValueAsString("D"));
			// EliminateNullValue turns text equal to int.MinValue into an empty string, so that
			// value never prints as a number.
			Console.WriteLine("NOF has a value: " + parameters.TryGetFirstValue("NOF", out flutes) + ", as text: '" + parameters.GetFirstValueAsString("NOF").EliminateNullValue() + "'");

			var table = new DataTable();
			table.Columns.Add("Name");
			table.Columns.Add("Comment");
			// The DBNull Comment cell comes back from GetColumnValueOrEmpty as an empty string, so
			// the output shows ''.
			var row = table.Rows.Add("End mill", DBNull.Value);
			Console.WriteLine("Name: " + row.GetColumnValueOrEmpty("Name") + ", Comment: '" + row.GetColumnValueOrEmpty("Comment") + "'");

			var filterParameter = new FilterParameter { Id = "D", Description = new Dictionary<string, string> { { "de-DE", "Durchmesser" } } };
			var predefinedColumnCaptions = new Dictionary<string, string> { { "D", "Diameter" } };
			// The Description has only a de-DE entry, so the caption is "Durchmesser" under a
			// de-DE UI culture and falls back to "Diameter" under any other.
			Console.WriteLine("Caption: " + filterParameter.GetTranslatedText(predefinedColumnCaptions));
			Console.WriteLine("Tool type: " + ToolType.Mill.ToColumnCaption() + ", unit: " + UnitOfMeasure.Inch.ToColumnCaption());
		}
	}
}
