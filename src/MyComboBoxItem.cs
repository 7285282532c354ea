/*
 * An item for list controls that pairs a fixed id with a display name. ToString returns the name,
 * which is what a ComboBox shows, and Tag holds any object the caller attaches.
 */
namespace ColorEffects
{
	public class MyComboBoxItem
	{
		string id = "";
		string name = "";
		object tag;

		public MyComboBoxItem(string id, string name)
		{
			this.id = id;
			this.name = name;
		}

		/// <summary>
		/// ID
		/// </summary>
		public string Id
		{
			get { return id; }
		}

		/// <summary>
		/// 画面に表示される名前
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		public object Tag
		{
			get{ return tag; }
			set{ tag = value; }
		}

		public override string ToString()
		{
			return name;
		}
	}
}
