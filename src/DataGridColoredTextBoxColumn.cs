/*
 * Colours each date cell by how many calendar years separate it from now, then leaves drawing to
 * the base text column.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DVDShelf
{
	public class DataGridColoredTextBoxColumn : DataGridTextBoxColumn
	{
		public DataGridColoredTextBoxColumn()
		{
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			try
			{
				DateTime date = (DateTime)Conversions.ChangeType(base.GetColumnValueAtRow(source, rowNum), typeof(DateTime));

				// Year DateDiff counts year boundaries crossed, so a December date seen in January
				// already gives 1.
				int years = checked((int)DateAndTime.DateDiff(DateInterval.Year, date, DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
				if (years == 1)
				{
					backBrush = Brushes.Green;
					foreBrush = Brushes.White;
				}
				if (years >= 2)
				{
					backBrush = Brushes.Red;
					foreBrush = Brushes.White;
				}
				// Dates later this year or in future years give 0 or less and land here.
				if (years < 1)
				{
					backBrush = Brushes.White;
					foreBrush = Brushes.Black;
				}
			}
			catch (Exception ex)
			{
				// Cells that do not convert to a date keep the brushes passed in.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
			}
		}
	}
}
