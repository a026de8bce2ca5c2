/*
 * Holds a menu as a tree: SdtgxuiToolbar owns a collection of SdtgxuiToolbarItem, and each item
 * owns its own collection of the same type, so menus can nest to any depth. Both constructors of
 * each type create the collections empty, and an item's strings start as "", so a new object has
 * no null field; appmasterpage's WriteItems reads Type and Items.Count on every item it walks. The
 * setters store whatever reference they are given.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The menu toolbar that menubardp fills: its top-level buttons, in the order they were added.
	/// </summary>
	public class SdtgxuiToolbar : GxUserType
	{
		public SdtgxuiToolbar( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiToolbar_Buttons = new GXBaseCollection<SdtgxuiToolbarItem>( context, "Item", "");
		}

		public SdtgxuiToolbar( IGxContext context ) : base(context)
		{
			// The collection is built empty, so a toolbar with no buttons makes WriteItems write
			// an empty list.
			gxTv_SdtgxuiToolbar_Buttons = new GXBaseCollection<SdtgxuiToolbarItem>( context, "Item", "");
		}

		public GXBaseCollection<SdtgxuiToolbarItem> gxTpr_Buttons
		{
			get {
				return gxTv_SdtgxuiToolbar_Buttons ;
			}

			set {
				gxTv_SdtgxuiToolbar_Buttons = value;
			}

		}

		protected GXBaseCollection<SdtgxuiToolbarItem> gxTv_SdtgxuiToolbar_Buttons ;
	}

	/// <summary>
	/// One toolbar entry: a "Menu" with its child Items, a "Button", or a "Fill" spacer.
	/// </summary>
	public class SdtgxuiToolbarItem : GxUserType
	{
		public SdtgxuiToolbarItem( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtgxuiToolbarItem( IGxContext context ) : base(context)
		{
			initialize();
		}

		/// <summary>
		/// appmasterpage's Page maps this id to a page; an id it does not know gives the entry's
		/// text without a link.
		/// </summary>
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtgxuiToolbarItem_Id ;
			}

			set {
				gxTv_SdtgxuiToolbarItem_Id = value;
			}

		}

		public string gxTpr_Text
		{
			get {
				return gxTv_SdtgxuiToolbarItem_Text ;
			}

			set {
				gxTv_SdtgxuiToolbarItem_Text = value;
			}

		}

		public string gxTpr_Tooltip
		{
			get {
				return gxTv_SdtgxuiToolbarItem_Tooltip ;
			}

			set {
				gxTv_SdtgxuiToolbarItem_Tooltip = value;
			}

		}

		/// <summary>
		/// WriteItems skips an item whose Type is exactly "Fill"; any other value is written the
		/// same way.
		/// </summary>
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtgxuiToolbarItem_Type ;
			}

			set {
				gxTv_SdtgxuiToolbarItem_Type = value;
			}

		}

		public string gxTpr_Icon
		{
			get {
				return gxTv_SdtgxuiToolbarItem_Icon ;
			}

			set {
				gxTv_SdtgxuiToolbarItem_Icon = value;
			}

		}

		public GXBaseCollection<SdtgxuiToolbarItem> gxTpr_Items
		{
			get {
				return gxTv_SdtgxuiToolbarItem_Items ;
			}

			set {
				gxTv_SdtgxuiToolbarItem_Items = value;
			}

		}

		/// <summary>
		/// Both constructors call this.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtgxuiToolbarItem_Id = "";
			gxTv_SdtgxuiToolbarItem_Text = "";
			gxTv_SdtgxuiToolbarItem_Tooltip = "";
			gxTv_SdtgxuiToolbarItem_Type = "";
			gxTv_SdtgxuiToolbarItem_Icon = "";
			// A leaf keeps this empty collection, and Count 0 is what stops WriteItems from
			// opening a nested list under it.
			gxTv_SdtgxuiToolbarItem_Items = new GXBaseCollection<SdtgxuiToolbarItem>( context, "Item", "");
			return  ;
		}

		protected string gxTv_SdtgxuiToolbarItem_Id ;
		protected string gxTv_SdtgxuiToolbarItem_Text ;
		protected string gxTv_SdtgxuiToolbarItem_Tooltip ;
		protected string gxTv_SdtgxuiToolbarItem_Type ;
		protected string gxTv_SdtgxuiToolbarItem_Icon ;
		protected GXBaseCollection<SdtgxuiToolbarItem> gxTv_SdtgxuiToolbarItem_Items ;
	}

}
