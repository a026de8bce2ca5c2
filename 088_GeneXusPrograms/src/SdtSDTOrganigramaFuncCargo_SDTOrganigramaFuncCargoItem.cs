/*
 * Data types for one position of the org chart and the employments filed under it. The outer item
 * holds a position number, two description texts and a collection of inner items. Each inner item
 * holds an employee number, an employment number, two first names and two surnames. Both are plain
 * holders whose properties each read and write one protected field. The only logic is initialize,
 * which both constructors run, so a new item has empty strings and, for the outer item, an empty
 * employment collection ready for Add.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A position of the org chart (organigrama, buscahijos): its number, descriptions and the
	/// employments in it (FuncionarioAL).
	/// </summary>
	public class SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem : GxUserType
	{
		/// <summary>
		/// Parameterless form used when deserializing; it still runs initialize, so the strings and
		/// the collection exist before any property is read.
		/// </summary>
		public SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// The context reaches the base type first, and initialize then builds the employment
		/// collection with it.
		/// </summary>
		public SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public short gxTpr_Carid
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Carid ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Carid = value; }
		}

		public string gxTpr_Cardesc1
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc1 ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc1 = value; }
		}

		public string gxTpr_Cardesc2
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc2 ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc2 = value; }
		}

		/// <summary>
		/// The getter hands out the stored collection itself, so callers add employments straight
		/// into this position; the setter replaces the collection object outright.
		/// </summary>
		public GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem> gxTpr_Funcionarioal
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Funcionarioal ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Funcionarioal = value; }
		}

		/// <summary>
		/// Resets only the two descriptions and the collection; Carid is not touched, so calling it
		/// again on a used item keeps its position number and drops its employees.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc1 = "";
			gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc2 = "";
			// The collection gets the element name and the namespace it is serialized under, so
			// the page's XML round trip of positions also carries the employees.
			gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Funcionarioal = new GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem>( context, "FuncionarioALItem", "HumanoV2");
		}

		protected short gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Carid ;
		protected string gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc1 ;
		protected string gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Cardesc2 ;
		protected GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem> gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_Funcionarioal ;
	}

	/// <summary>
	/// An employment in a position of the org chart: the employee, the number of the employment and
	/// the employee's names.
	/// </summary>
	public class SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem : GxUserType
	{
		public SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		/// <summary>
		/// The employee number is an int while the employment number Funal is a short; the page
		/// copies both unchanged from database columns.
		/// </summary>
		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funid ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funid = value; }
		}

		public short gxTpr_Funal
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funal ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funal = value; }
		}

		public string gxTpr_Funnom1
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom1 ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom1 = value; }
		}

		public string gxTpr_Funnom2
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom2 ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom2 = value; }
		}

		public string gxTpr_Funape1
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape1 ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape1 = value; }
		}

		public string gxTpr_Funape2
		{
			get { return gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape2 ; }
			set { gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape2 = value; }
		}

		/// <summary>
		/// Only the four name strings are reset to empty; Funid and Funal keep whatever they held.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom1 = "";
			gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom2 = "";
			gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape1 = "";
			gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape2 = "";
		}

		protected int gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funid ;
		protected short gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funal ;
		protected string gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom1 ;
		protected string gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funnom2 ;
		protected string gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape1 ;
		protected string gxTv_SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem_Funape2 ;
	}
}
