/*
 * Holds one report field's settings: name, display name, default value, data type, binding kind,
 * and optional formula and lookup settings. All are plain properties that start with non-null
 * defaults. A parameter field is a field whose binding kind is set when it is built.
 */
namespace RALVAZA.Windows.ReportDesigner.Controls 
{
	public class Field{
		private string m_strName="";
		private string m_strShowName="";
		private string m_strDefaultValue="";
		private FieldType m_FieldType=FieldType.DataBound;
		private DataType m_DataType=DataType.CharacterString;
		
		private bool m_IsFormulaField=false;
		private string m_strFormulaExpression="";

		private bool m_IsHashLookup=false;
		private string m_strLookupKey="";
		private string m_strLookupName="";
		private string m_strLookupTable="";
		private bool m_IsSpecialGroupField=false;
		public Field(){}

		public bool IsSpecialGroupField
		{
			set{m_IsSpecialGroupField=value;}
			get{return m_IsSpecialGroupField;}
		}
		public bool HashLookup
		{
			set{m_IsHashLookup=value;}
			get{return m_IsHashLookup;}
		}
		public string LookupKey
		{
			set{m_strLookupKey=value;}
			get{return m_strLookupKey;}
		}
		public string LookupName
		{
			set{m_strLookupName=value;}
			get{return m_strLookupName;}
		}
		public string LookupTable
		{
			set{m_strLookupTable=value;}
			get{return m_strLookupTable;}
		}
		public string ShowName
		{
			set{m_strShowName=value;}
			get{return m_strShowName;}
		}

		public string Name
		{
			set{m_strName=value;}
			get{return m_strName;}
		}
		public string DefaultValue
		{
			set{m_strDefaultValue=value;}
			get{return m_strDefaultValue;}
		}
		public DataType FieldDataType
		{
			set{m_DataType=value;}
			get{return m_DataType;}
		}

		public FieldType FieldType
		{
			set{m_FieldType=value;}
			get{return m_FieldType;}
		}

		public bool IsFormulaField
		{
			// Setting the flag to false also empties FormulaExpression, so a non-formula field
			// keeps no stale expression. Setting it to true leaves the expression as it was.
			set{
				m_IsFormulaField=value;
				if(m_IsFormulaField==false)m_strFormulaExpression="";
			}
			get{return m_IsFormulaField;}
		}
		
		public string FormulaExpression
		{
			// The setter does not check IsFormulaField, so an expression set while the flag is
			// false stays until the flag is next set to false.
			set{m_strFormulaExpression=value;}
			get{return m_strFormulaExpression;}
		}

	}
	public class ParamterField:Field
	{
		public ParamterField(FieldType tempFieldType)
		{
			// The kind passed in replaces the DataBound default set by Field.
			this.FieldType=tempFieldType;
		}

	}

}
