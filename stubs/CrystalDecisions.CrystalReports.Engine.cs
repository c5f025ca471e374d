// Stand-in for SAP Crystal Reports' report engine, CrystalDecisions.CrystalReports.Engine: no package registry serves it,
// and it needs Windows and its native runtime. It loads a report's embedded .rpt as the engine does and renders nothing.
using System;
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportClass
	{
		private ReportDefinition reportDefinition;

		public virtual string ResourceName { get; set; }

		public ReportDefinition ReportDefinition
		{
			get
			{
				if (reportDefinition == null)
				{
					using (var report = GetType().Assembly.GetManifestResourceStream(GetType(), ResourceName))
					{
						if (report == null)
						{
							throw new InvalidOperationException("No embedded report named " + ResourceName + " beside " + GetType().FullName);
						}
					}
					reportDefinition = new ReportDefinition();
				}
				return reportDefinition;
			}
		}
	}

	public class ReportDefinition
	{
		// The sections that a new Crystal report starts with, in order.
		public IList<Section> Sections { get; } = Array.AsReadOnly(new[]
		{
			new Section("ReportHeaderSection1"), new Section("PageHeaderSection1"), new Section("DetailSection1"),
			new Section("ReportFooterSection1"), new Section("PageFooterSection1")
		});
	}

	public class Section
	{
		public Section(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
