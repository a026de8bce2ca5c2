using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The errors of an import (impevobjetivos), kept in the session as "SDTAvisosErrores":
	/// the observations and how many of them are errors (Canterrores).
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
		protected GXBaseCollection<SdtSDTAvisosErrores_ObservacionesItem> gxTv_SdtSDTAvisosErrores_Observaciones ;
	}

}
