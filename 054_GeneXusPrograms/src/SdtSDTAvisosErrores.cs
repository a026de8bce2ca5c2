using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The errors of an import (impevobjetivos, 080's and 081's imports), kept in the session as "SDTAvisosErrores":
	/// the observations, how many of them are errors (Canterrores) and warnings (Cantavisos), and the
	/// rows imported (Cantregistros).
	/// </summary>
	public class SdtSDTAvisosErrores : GxUserType
	{
		public SdtSDTAvisosErrores( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTAvisosErrores_Canterrores = 0;
			gxTv_SdtSDTAvisosErrores_Observaciones = new GXBaseCollection<SdtSDTAvisosErrores_ObservacionesItem>( context, "SDTAvisosErrores.ObservacionesItem", "HumanoV2");
		}

		public SdtSDTAvisosErrores( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTAvisosErrores_Canterrores = 0;
			gxTv_SdtSDTAvisosErrores_Observaciones = new GXBaseCollection<SdtSDTAvisosErrores_ObservacionesItem>( context, "SDTAvisosErrores.ObservacionesItem", "HumanoV2");
		}

		public short gxTpr_Canterrores
		{
			get {
				return gxTv_SdtSDTAvisosErrores_Canterrores ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_Canterrores = value;
			}

		}

		public short gxTpr_Cantavisos
		{
			get {
				return gxTv_SdtSDTAvisosErrores_Cantavisos ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_Cantavisos = value;
			}

		}

		public int gxTpr_Cantregistros
		{
			get {
				return gxTv_SdtSDTAvisosErrores_Cantregistros ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_Cantregistros = value;
			}

		}

		public GXBaseCollection<SdtSDTAvisosErrores_ObservacionesItem> gxTpr_Observaciones
		{
			get {
				return gxTv_SdtSDTAvisosErrores_Observaciones ;
			}

			set {
				gxTv_SdtSDTAvisosErrores_Observaciones = value;
			}

		}

		protected short gxTv_SdtSDTAvisosErrores_Canterrores ;
		protected short gxTv_SdtSDTAvisosErrores_Cantavisos ;
		protected int gxTv_SdtSDTAvisosErrores_Cantregistros ;
		protected GXBaseCollection<SdtSDTAvisosErrores_ObservacionesItem> gxTv_SdtSDTAvisosErrores_Observaciones ;
	}

}
