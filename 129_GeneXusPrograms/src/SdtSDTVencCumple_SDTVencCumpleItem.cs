/*
 * Carries one birthday row as plain fields behind get/set properties that store whatever they are
 * given. Both constructors call initialize, which sets the text values to empty strings and the
 * date to DateTime.MinValue; Funid, Famid and Edad are not set there and start at 0. The date and
 * the age are kept twice, as value and as text, and nothing here keeps the two in step.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A birthday that venccumple lists: the employee, or a family member of the employee (FamId,
	/// name and relationship), the birthday in the range (date and dd/mm/yy text), the age it turns
	/// (as number and text), the employee's mail and place of work.
	/// </summary>
	public class SdtSDTVencCumple_SDTVencCumpleItem : GxUserType
	{
		public SdtSDTVencCumple_SDTVencCumpleItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// Passes the context to GxUserType, then applies the same defaults as the serialization
		/// constructor.
		/// </summary>
		public SdtSDTVencCumple_SDTVencCumpleItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		/// <summary>
		/// An int, unlike Famid, which is a short and holds at most 32767.
		/// </summary>
		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funid ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funid = value; }
		}

		public short gxTpr_Famid
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famid ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famid = value; }
		}

		public string gxTpr_Funapenom
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funapenom ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funapenom = value; }
		}

		public DateTime gxTpr_Cumpleanio
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanio ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanio = value; }
		}

		/// <summary>
		/// Set separately from Cumpleanio; changing the date does not update this text.
		/// </summary>
		public string gxTpr_Cumpleanioc
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanioc ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanioc = value; }
		}

		public short gxTpr_Edad
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Edad ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Edad = value; }
		}

		/// <summary>
		/// Likewise independent of Edad, so both must be assigned when the age changes.
		/// </summary>
		public string gxTpr_Edadc
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Edadc ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Edadc = value; }
		}

		public string gxTpr_Famnom
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famnom ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famnom = value; }
		}

		public string gxTpr_Famprtdes
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famprtdes ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famprtdes = value; }
		}

		/// <summary>
		/// Holds the address as given; no format check is done here.
		/// </summary>
		public string gxTpr_Funemail
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funemail ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funemail = value; }
		}

		public string gxTpr_Tradesc
		{
			get { return gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Tradesc ; }
			set { gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Tradesc = value; }
		}

		/// <summary>
		/// Public and touches only text and date fields, so calling it again on a used item leaves
		/// the three numbers as they were.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funapenom = "";
			// DateTime.MinValue marks the date as not yet set, since a DateTime cannot be null.
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanio = DateTime.MinValue;
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanioc = "";
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Edadc = "";
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famnom = "";
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famprtdes = "";
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funemail = "";
			gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Tradesc = "";
		}
		/// <summary>
		/// Protected fields, reachable from a derived type without the properties.
		/// </summary>
		protected int gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funid ;
		protected short gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famid ;
		protected string gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funapenom ;
		protected DateTime gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanio ;
		protected string gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Cumpleanioc ;
		protected short gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Edad ;
		protected string gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Edadc ;
		protected string gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famnom ;
		protected string gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Famprtdes ;
		protected string gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Funemail ;
		protected string gxTv_SdtSDTVencCumple_SDTVencCumpleItem_Tradesc ;
	}
}
