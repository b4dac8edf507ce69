using System.Collections;
using System.ComponentModel;

namespace RALVAZA.Windows.ReportDesigner
{
	/// <summary>The report being designed: its unsaved-changes flag and its data source.</summary>
	public static class ReportClass
	{
		private static DataSource m_DataSet = new DataSource();

		public static bool IsEditedDesign { get; set; }

		public static DataSource DataSet
		{
			get { return m_DataSet; }
			set { m_DataSet = value; }
		}
	}

	/// <summary>Drop-down of the report data source's table names.</summary>
	public class DataTableNameConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList names = new ArrayList(ReportClass.DataSet.DataSet.Keys);
			names.Sort();
			return new StandardValuesCollection(names);
		}
	}
}
