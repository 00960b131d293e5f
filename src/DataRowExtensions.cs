/*
 * Reads a named column from a data table row or a grid row as a string, and returns an empty
 * string when the cell holds null or database null.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TDM.Cam.GenericCamUI.Extensions
{
	public static class DataRowExtensions
	{
		public static string GetColumnValueOrEmpty(this DataRow row, string columnName)
		{
			var columnValue = string.Empty;

			if (row[columnName] != null && row[columnName] != DBNull.Value)
			{
				columnValue = Convert.ToString(row[columnName]);
			}

			return columnValue;
		}

		public static string GetColumnValueOrEmpty(this DataGridViewRow row, string columnName)
		{
			var columnValue = string.Empty;

			// Grid cells can hold either null or DBNull, so the code checks for both before
			// converting.
			if (row.Cells[columnName] != null && row.Cells[columnName].Value != null && row.Cells[columnName].Value != DBNull.Value)
			{
				columnValue = Convert.ToString(row.Cells[columnName].Value);
			}

			return columnValue;
		}
	}
}
