/*
 * Wraps a single list of recipient items in a GxUserType. Both constructors create an empty
 * GXBaseCollection named for the item type, so gxTpr_Destinatarios is not null until a caller sets
 * it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The recipients of a mail that envioemail sends (Destinatarios).
	/// </summary>
	public class SdtSDTEnvioEmail : GxUserType
	{
		public SdtSDTEnvioEmail( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTEnvioEmail_Destinatarios = new GXBaseCollection<SdtSDTEnvioEmail_DestinatariosItem>( context, "SDTEnvioEmail.DestinatariosItem", "HumanoV2");
		}

		public SdtSDTEnvioEmail( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTEnvioEmail_Destinatarios = new GXBaseCollection<SdtSDTEnvioEmail_DestinatariosItem>( context, "SDTEnvioEmail.DestinatariosItem", "HumanoV2");
		}

		public GXBaseCollection<SdtSDTEnvioEmail_DestinatariosItem> gxTpr_Destinatarios
		{
			get {
				return gxTv_SdtSDTEnvioEmail_Destinatarios ;
			}

			// Replaces the whole list. Items added to the old collection are not carried over.
			set {
				gxTv_SdtSDTEnvioEmail_Destinatarios = value;
			}

		}

		protected GXBaseCollection<SdtSDTEnvioEmail_DestinatariosItem> gxTv_SdtSDTEnvioEmail_Destinatarios ;
	}

}
