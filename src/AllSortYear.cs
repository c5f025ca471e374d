/*
 * Binds the embedded report definition AllSortYear.rpt to a typed report class and exposes its
 * first five sections as properties; the ReportClass base locates the definition through
 * ResourceName.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace DVDShelf
{
	public class AllSortYear : ReportClass
	{
		public AllSortYear()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "AllSortYear.rpt";
			}
			// Assigned values are discarded, so the resource name stays fixed.
			set
			{
			}
		}

		/// <summary>
		/// Section1 to Section5 read positions 0 to 4 of the loaded definition, so the report needs
		/// at least five sections.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1
		{
			get
			{
				return base.ReportDefinition.Sections[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
	}
}
