// The host program's part: a DataGrid of DVDs coloured by the date bought, and the three reports' sections.
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DVDShelf;

static class Example
{
	[STAThread]
	static void Main()
	{
		// Each report is listed with its five sections in order, so a report type must derive from
		// ReportClass and expose Section1 to Section5 as Section properties.
		AllSortYear allSortYear = new AllSortYear();
		Print(allSortYear, allSortYear.Section1, allSortYear.Section2, allSortYear.Section3, allSortYear.Section4, allSortYear.Section5);
		AllSortYearD allSortYearD = new AllSortYearD();
		Print(allSortYearD, allSortYearD.Section1, allSortYearD.Section2, allSortYearD.Section3, allSortYearD.Section4, allSortYearD.Section5);
		Crystal crystal = new Crystal();
		Print(crystal, crystal.Section1, crystal.Section2, crystal.Section3, crystal.Section4, crystal.Section5);

		// The four rows give one date per age case, plus a missing date stored as DBNull, so each
		// colouring case shows in the grid.
		DataTable dvds = new DataTable("DVDs");
		dvds.Columns.Add("Title", typeof(string));
		dvds.Columns.Add("Bought", typeof(DateTime));
		dvds.Rows.Add("Bought this year", DateTime.Now);
		dvds.Rows.Add("Bought last year", DateTime.Now.AddYears(-1));
		dvds.Rows.Add("Bought years ago", DateTime.Now.AddYears(-4));
		dvds.Rows.Add("Date not known", DBNull.Value);
		// MappingName must equal the DataTable's name, and each column style's MappingName a
		// column name, or the grid ignores the style and shows default columns.
		DataGridTableStyle style = new DataGridTableStyle { MappingName = "DVDs" };
		style.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Title", HeaderText = "Title", Width = 150 });
		style.GridColumnStyles.Add(new DataGridColoredTextBoxColumn { MappingName = "Bought", HeaderText = "Bought", Width = 180 });
		DataGrid grid = new DataGrid { Dock = DockStyle.Fill, CaptionText = "DVDs" };
		grid.TableStyles.Add(style);
		grid.DataSource = dvds;
		Form form = new Form { Text = "DVDShelf", Width = 420, Height = 220 };
		form.Controls.Add(grid);
		// Run blocks until the form closes, so the report listing is written to the console before
		// the window opens.
		Application.Run(form);
	}

	/// <summary>
	/// Writes the report's ResourceName, then each section's Name indented by two spaces. With no
	/// sections, only the name line is written.
	/// </summary>
	static void Print(ReportClass report, params Section[] sections)
	{
		Console.WriteLine(report.ResourceName);
		foreach (Section section in sections)
		{
			Console.WriteLine("  " + section.Name);
		}
	}
}
