using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One recipient of a mail that envioemail sends: the address (Correo) and the name shown
	/// with it (Nombre).
	/// </summary>
	public class SdtSDTEnvioEmail_DestinatariosItem : GxUserType
	{
		public SdtSDTEnvioEmail_DestinatariosItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTEnvioEmail_DestinatariosItem_Correo = "";
			gxTv_SdtSDTEnvioEmail_DestinatariosItem_Nombre = "";
		}

		public SdtSDTEnvioEmail_DestinatariosItem( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTEnvioEmail_DestinatariosItem_Correo = "";
			gxTv_SdtSDTEnvioEmail_DestinatariosItem_Nombre = "";
		}

		public string gxTpr_Correo
		{
			get {
				return gxTv_SdtSDTEnvioEmail_DestinatariosItem_Correo ;
			}

			set {
				gxTv_SdtSDTEnvioEmail_DestinatariosItem_Correo = value;
			}

		}

		public string gxTpr_Nombre
		{
			get {
				return gxTv_SdtSDTEnvioEmail_DestinatariosItem_Nombre ;
			}

			set {
				gxTv_SdtSDTEnvioEmail_DestinatariosItem_Nombre = value;
			}

		}

		protected string gxTv_SdtSDTEnvioEmail_DestinatariosItem_Correo ;
		protected string gxTv_SdtSDTEnvioEmail_DestinatariosItem_Nombre ;
	}

}
