namespace RALVAZA.FormDesigner
{
	/// <summary>
	/// A control's event script: the event's id and description, the control it belongs to (Name), the
	/// controls it uses and the script itself. Stored once per form under Event/Item.
	/// </summary>
	public class EventScriptText
	{
		public EventScriptText(int nEventID)
		{
			EventID = nEventID;
			Name = "";
			Description = "";
			ScriptText = "";
			ControlList = "";
		}

		public int EventID { get; private set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string ScriptText { get; set; }
		public string ControlList { get; set; }
	}
}
