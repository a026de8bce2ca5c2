/*
 * Holds one row of substitution values as plain fields behind get/set properties with no checks,
 * so any value, including null, is stored as given. Both constructors run initialize, which sets
 * the eight text values to empty strings; Edad is not touched there and stays 0 until set. The
 * parameterless constructor serves serialization, and the other hands the context to GxUserType.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The values of one row of a mail's block of documents or birthdays, which grabaenvcorreo and
	/// grabaenvcorreocumple put in the place of the key words (%TitularDocumento%, %VtoDocumento%, ...).
	/// </summary>
	public class SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem : GxUserType
	{
		/// <summary>
		/// Needed by serializers that create the item before filling its properties; it leaves the
		/// same defaults as the other constructor.
		/// </summary>
		public SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// Same start as the serialization constructor, but tied to the given context through the
		/// base class.
		/// </summary>
		public SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Titulardocumento
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Titulardocumento ; }
			// Setters store the reference as given; a null set here replaces the empty string from
			// initialize.
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Titulardocumento = value; }
		}

		public string gxTpr_Tipodocumento
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Tipodocumento ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Tipodocumento = value; }
		}

		/// <summary>
		/// The document number is kept as text, so leading zeros or letters survive as given.
		/// </summary>
		public string gxTpr_Nrodocumento
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nrodocumento ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nrodocumento = value; }
		}

		public string gxTpr_Categdocumento
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Categdocumento ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Categdocumento = value; }
		}

		/// <summary>
		/// Kept as text, so a due date arrives here already formatted by whoever fills it.
		/// </summary>
		public string gxTpr_Vtodocumento
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vtodocumento ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vtodocumento = value; }
		}

		public string gxTpr_Lugartrabajo
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Lugartrabajo ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Lugartrabajo = value; }
		}

		public string gxTpr_Vinculofamiliar
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vinculofamiliar ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vinculofamiliar = value; }
		}

		public string gxTpr_Nombrefamiliar
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nombrefamiliar ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nombrefamiliar = value; }
		}

		/// <summary>
		/// A short, so an age above 32767 cannot be stored.
		/// </summary>
		public short gxTpr_Edad
		{
			get { return gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Edad ; }
			set { gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Edad = value; }
		}

		/// <summary>
		/// Resets only the text values, so calling it again on a used item leaves Edad as it was.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Titulardocumento = "";
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Tipodocumento = "";
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nrodocumento = "";
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Categdocumento = "";
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vtodocumento = "";
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Lugartrabajo = "";
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vinculofamiliar = "";
			gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nombrefamiliar = "";
		}
		/// <summary>
		/// The fields are protected, so a derived type can read them without the properties.
		/// </summary>
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Titulardocumento ;
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Tipodocumento ;
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nrodocumento ;
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Categdocumento ;
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vtodocumento ;
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Lugartrabajo ;
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Vinculofamiliar ;
		protected string gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Nombrefamiliar ;
		protected short gxTv_SdtSDTGrabaEnvCorreoPalClave_SDTGrabaEnvCorreoPalClaveItem_Edad ;
	}
}
