/*
 * Checks that GetColumnValueOrEmpty on a DataRow and on a DataGridViewRow returns the cell text
 * and an empty string for empty cells.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace TDM.Cam.GenericCamUI.Extensions.Tests
{
	public class DataRowExtensionsTests
	{
		[Fact]
		public void GetColumnValueOrEmpty_DataRow_GivesTextOrEmptyForDBNull()
		{
			var table = new DataTable();
			table.Columns.Add("Name");
			table.Columns.Add("Comment");
			var row = table.Rows.Add("End mill", DBNull.Value);

			Assert.Equal("End mill", row.GetColumnValueOrEmpty("Name"));
			Assert.Equal(string.Empty, row.GetColumnValueOrEmpty("Comment"));
			// An unknown column name throws ArgumentException instead of giving an empty string.
			Assert.Throws<ArgumentException>(() => row.GetColumnValueOrEmpty("Unknown"));
		}

		[Fact]
		public void GetColumnValueOrEmpty_GridRow_GivesTextOrEmptyForNullAndDBNull()
		{
			using (var grid = new DataGridView())
			{
				grid.Columns.Add("Name", "Name");
				grid.Columns.Add("Comment", "Comment");
				grid.Columns.Add("Remark", "Remark");
				// Grid cells can hold either null or DBNull, so the row holds one of each and both
				// must give an empty string.
				grid.Rows.Add("End mill", null, DBNull.Value);
				var row = grid.Rows[0];

				Assert.Equal("End mill", row.GetColumnValueOrEmpty("Name"));
				Assert.Equal(string.Empty, row.GetColumnValueOrEmpty("Comment"));
				Assert.Equal(string.Empty, row.GetColumnValueOrEmpty("Remark"));
			}
		}
	}
}
