/*
 * Holds one observation in four plain fields behind get/set properties, which store whatever they
 * are given with no range or null checks. Both constructors set every field to zero or the empty
 * string. An item added without being filled therefore reads as row 0, type 0 and number 0, with
 * no text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One observation of an import: the spreadsheet's row (Linea), the text (Observacion), its
	/// type (Tipo: 1 an error) and its number (Correlativo).
	/// </summary>
	public class SdtSDTAvisosErrores_ObservacionesItem : GxUserType
	{
		public SdtSDTAvisosErrores_ObservacionesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Linea = 0;
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Observacion = "";
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Tipo = 0;
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Correlativo = 0;
		}

		/// <summary>
		/// Uses the same defaults as the parameterless constructor, and hands the context to
		/// GxUserType's constructor.
		/// </summary>
		public SdtSDTAvisosErrores_ObservacionesItem( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Linea = 0;
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Observacion = "";
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Tipo = 0;
			gxTv_SdtSDTAvisosErrores_ObservacionesItem_Correlativo = 0;
		}

		public int gxTpr_Linea
		{
			get {
				return gxTv_SdtSDTAvisosErrores_ObservacionesItem_Linea ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_ObservacionesItem_Linea = value;
			}

		}

		public string gxTpr_Observacion
		{
			get {
				return gxTv_SdtSDTAvisosErrores_ObservacionesItem_Observacion ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_ObservacionesItem_Observacion = value;
			}

		}

		/// <summary>
		/// A short, so any value from -32768 to 32767 is accepted. Nothing here checks it against
		/// the documented types.
		/// </summary>
		public short gxTpr_Tipo
		{
			get {
				return gxTv_SdtSDTAvisosErrores_ObservacionesItem_Tipo ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_ObservacionesItem_Tipo = value;
			}

		}

		public int gxTpr_Correlativo
		{
			get {
				return gxTv_SdtSDTAvisosErrores_ObservacionesItem_Correlativo ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_ObservacionesItem_Correlativo = value;
			}

		}

		protected int gxTv_SdtSDTAvisosErrores_ObservacionesItem_Linea ;
		protected string gxTv_SdtSDTAvisosErrores_ObservacionesItem_Observacion ;
		protected short gxTv_SdtSDTAvisosErrores_ObservacionesItem_Tipo ;
		protected int gxTv_SdtSDTAvisosErrores_ObservacionesItem_Correlativo ;
	}

}
