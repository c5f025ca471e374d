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
				DateTime t = (DateTime)Conversions.ChangeType(base.GetColumnValueAtRow(source, rowNum), typeof(DateTime));

				int diff = checked((int)DateAndTime.DateDiff(DateInterval.Year, t, DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
				if (diff == 1)
				{
					backBrush = new SolidBrush(Color.Green);
					foreBrush = new SolidBrush(Color.White);
				}
				if (diff >= 2)
				{
					backBrush = new SolidBrush(Color.Red);
					foreBrush = new SolidBrush(Color.White);
				}
				if (diff < 1)
				{
					backBrush = new SolidBrush(Color.White);
					foreBrush = new SolidBrush(Color.Black);
				}
			}
			catch (Exception ex)
			{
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
