/*
 * Holds one selectable entry: its display text, image, checked and enabled flags, and two untyped
 * slots for caller data.
 */
namespace AppControl
{
	public class Item
	{
		public string Name { get; set; }

		public System.Drawing.Image Image { get; set; }

		public bool Checked { get; set; }

		public object Tag { get; set; }

		public object Value { get; set; }

		/// <summary>
		/// The attribute only informs designers and serializers; Text still starts as null until
		/// set.
		/// </summary>
		[System.ComponentModel.DefaultValue("Item")]
		public string Text { get; set; }

		public bool Enable
		{
			get { return _enable; }
			set { _enable = value; }
		}
		/// <summary>
		/// Starts true, so new items are enabled, while Checked starts false.
		/// </summary>
		private bool _enable = true;
	}
}
