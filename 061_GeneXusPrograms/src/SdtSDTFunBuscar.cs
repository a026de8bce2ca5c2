/*
 * Root object of the employee search criteria: two short counters and six collections, one for
 * each kind of criterion. Both constructors call initialize, so a new object has counters at 0 and
 * six empty, non-null collections. The parameterless constructor is the one serialization uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The criteria of the employee search (funbuscar), kept in the session ("SDTFunBuscar", as XML) between the
	/// search page and the pages that add criteria: personal data, position, family, education (numbered, with
	/// parentheses and and/or), languages (numbered, with and/or) and documents; the last education and language
	/// numbers given.
	/// </summary>
	public class SdtSDTFunBuscar : GxUserType
	{
		public SdtSDTFunBuscar( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFunBuscar( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		/// <summary>
		/// Starts at 0 after initialize and holds whatever number the caller last stored.
		/// </summary>
		public short gxTpr_Ultnroedu
		{
			get { return gxTv_SdtSDTFunBuscar_Ultnroedu ; }
			set { gxTv_SdtSDTFunBuscar_Ultnroedu = value; }
		}

		public short gxTpr_Ultnroidi
		{
			get { return gxTv_SdtSDTFunBuscar_Ultnroidi ; }
			set { gxTv_SdtSDTFunBuscar_Ultnroidi = value; }
		}

		/// <summary>
		/// The setter replaces the whole collection, so items in the old one are no longer reached
		/// through this object.
		/// </summary>
		public GXBaseCollection<SdtSDTFunBuscar_FunDatPersItem> gxTpr_Fundatpers
		{
			get { return gxTv_SdtSDTFunBuscar_Fundatpers ; }
			set { gxTv_SdtSDTFunBuscar_Fundatpers = value; }
		}

		public GXBaseCollection<SdtSDTFunBuscar_FunDatCargoItem> gxTpr_Fundatcargo
		{
			get { return gxTv_SdtSDTFunBuscar_Fundatcargo ; }
			set { gxTv_SdtSDTFunBuscar_Fundatcargo = value; }
		}

		public GXBaseCollection<SdtSDTFunBuscar_FunFamiliarItem> gxTpr_Funfamiliar
		{
			get { return gxTv_SdtSDTFunBuscar_Funfamiliar ; }
			set { gxTv_SdtSDTFunBuscar_Funfamiliar = value; }
		}

		public GXBaseCollection<SdtSDTFunBuscar_FunEducacionItem> gxTpr_Funeducacion
		{
			get { return gxTv_SdtSDTFunBuscar_Funeducacion ; }
			set { gxTv_SdtSDTFunBuscar_Funeducacion = value; }
		}

		public GXBaseCollection<SdtSDTFunBuscar_FunIdiomaItem> gxTpr_Funidioma
		{
			get { return gxTv_SdtSDTFunBuscar_Funidioma ; }
			set { gxTv_SdtSDTFunBuscar_Funidioma = value; }
		}

		public GXBaseCollection<SdtSDTFunBuscar_FunDocumentosItem> gxTpr_Fundocumentos
		{
			get { return gxTv_SdtSDTFunBuscar_Fundocumentos ; }
			set { gxTv_SdtSDTFunBuscar_Fundocumentos = value; }
		}

		/// <summary>
		/// Calling it again discards every criterion: the counters go back to 0 and each collection
		/// is created anew.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTFunBuscar_Ultnroedu = 0;
			gxTv_SdtSDTFunBuscar_Ultnroidi = 0;
			// Each collection gets its item type name and a namespace string, the names it is
			// serialized under.
			gxTv_SdtSDTFunBuscar_Fundatpers = new GXBaseCollection<SdtSDTFunBuscar_FunDatPersItem>( context, "SDTFunBuscar.FunDatPersItem", "HumanoV2");
			gxTv_SdtSDTFunBuscar_Fundatcargo = new GXBaseCollection<SdtSDTFunBuscar_FunDatCargoItem>( context, "SDTFunBuscar.FunDatCargoItem", "HumanoV2");
			gxTv_SdtSDTFunBuscar_Funfamiliar = new GXBaseCollection<SdtSDTFunBuscar_FunFamiliarItem>( context, "SDTFunBuscar.FunFamiliarItem", "HumanoV2");
			gxTv_SdtSDTFunBuscar_Funeducacion = new GXBaseCollection<SdtSDTFunBuscar_FunEducacionItem>( context, "SDTFunBuscar.FunEducacionItem", "HumanoV2");
			gxTv_SdtSDTFunBuscar_Funidioma = new GXBaseCollection<SdtSDTFunBuscar_FunIdiomaItem>( context, "SDTFunBuscar.FunIdiomaItem", "HumanoV2");
			gxTv_SdtSDTFunBuscar_Fundocumentos = new GXBaseCollection<SdtSDTFunBuscar_FunDocumentosItem>( context, "SDTFunBuscar.FunDocumentosItem", "HumanoV2");
		}

		/// <summary>
		/// Backing fields; the gxTpr_ properties read and write them directly.
		/// </summary>
		protected short gxTv_SdtSDTFunBuscar_Ultnroedu ;
		protected short gxTv_SdtSDTFunBuscar_Ultnroidi ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunDatPersItem> gxTv_SdtSDTFunBuscar_Fundatpers ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunDatCargoItem> gxTv_SdtSDTFunBuscar_Fundatcargo ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunFamiliarItem> gxTv_SdtSDTFunBuscar_Funfamiliar ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunEducacionItem> gxTv_SdtSDTFunBuscar_Funeducacion ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunIdiomaItem> gxTv_SdtSDTFunBuscar_Funidioma ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunDocumentosItem> gxTv_SdtSDTFunBuscar_Fundocumentos ;
	}
}
