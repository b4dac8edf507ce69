namespace Report{
	//报表参数运行时对象
	public class ParamterFieldRunTime{
		private string		m_strName			= "";	//参数名称
		private string		m_strDefaultValue	= "";	//默认值
		private DataType	m_FieldDataType		= DataType.CharacterString;//数据类型
		private object		m_Value				= null;	//参数值
		private bool		m_IsEvaluate		= false;//是否已赋值

		public ParamterFieldRunTime(string strName){
			m_strName = strName;
		}
		public string Name{get{return m_strName;}}
		public string DefaultValue{get{return m_strDefaultValue;} set{m_strDefaultValue = value;}}
		public DataType FieldDataType{get{return m_FieldDataType;} set{m_FieldDataType = value;}}
		//属性：参数值，赋值后即为已赋值
		public object Value{
			get{return m_Value;}
			// Any assignment, even null or an empty string, marks the parameter as entered, so the
			// setup form no longer asks for it and InitParamterField stops showing the dialog.
			set{m_Value = value; m_IsEvaluate = true;}
		}
		public bool IsEvaluate{get{return m_IsEvaluate;}}
	}
}
