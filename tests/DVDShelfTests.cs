/*
 * Checks two things: that the date column paints each cell by the date's age in years, read back
 * from a rendered bitmap, and that each report's Section1 to Section5 properties return the
 * sections of its definition in the same order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DVDShelf;
using Xunit;

public class DVDShelfTests
{
	[Fact]
	public void DateColumnColoursCellsByAgeInYears()
	{
		DataTable table = new DataTable("DVDs");
		table.Columns.Add("Bought", typeof(DateTime));
		foreach (object bought in new object[] { DateTime.Now, DateTime.Now.AddYears(-1), DateTime.Now.AddYears(-3), DBNull.Value })
		{
			table.Rows.Add(bought);
		}
		DataGridTableStyle style = new DataGridTableStyle { MappingName = "DVDs" };
		style.GridColumnStyles.Add(new DataGridColoredTextBoxColumn { MappingName = "Bought", Width = 250 });
		DataGrid grid = new DataGrid { Dock = DockStyle.Fill };
		grid.TableStyles.Add(style);
		grid.DataSource = table;
		using (Form form = new Form { Width = 400, Height = 300 })
		{
			form.Controls.Add(grid);
			form.Show();
			Bitmap bitmap = new Bitmap(grid.Width, grid.Height);
			grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
			// Expected colour per row in table order: today white, one year ago green, three years
			// ago red, and the missing date white.
			Color[] expected = { Color.White, Color.Green, Color.Red, Color.White };
			for (int row = 0; row < expected.Length; row++)
			{
				Rectangle cell = grid.GetCellBounds(row, 0);
				// The pixel is taken three pixels in from the cell's right edge at mid-height,
				// away from where the date text starts, so it reads the cell background. ToArgb
				// compares colour values rather than Color names.
				Assert.Equal(expected[row].ToArgb(), bitmap.GetPixel(cell.Right - 3, cell.Top + cell.Height / 2).ToArgb());
			}
		}
	}

	[Theory]
	[InlineData(typeof(AllSortYear))]
	[InlineData(typeof(AllSortYearD))]
	[InlineData(typeof(Crystal))]
	public void ReportSectionsAreItsDefinitionsSectionsInOrder(Type reportType)
	{
		ReportClass report = (ReportClass)Activator.CreateInstance(reportType);
		// Property Section(i + 1) is matched against index i of the definition's Sections, so the
		// properties are numbered from one while the collection starts at zero.
		for (int i = 0; i < 5; i++)
		{
			Section section = (Section)reportType.GetProperty("Section" + (i + 1)).GetValue(report);
			Assert.Equal(report.ReportDefinition.Sections[i].Name, section.Name);
		}
	}
}
