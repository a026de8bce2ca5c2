/*
 * Holds mail settings as plain get/set properties over protected fields, with no checks or
 * conversions. Both constructors start the five string fields as empty strings. The three short
 * fields, the port, Servidorreqaut and Ssl_tls, keep their default of 0, so a settings object that
 * was never filled reads as port 0 with both switches at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The mail settings that pgetpreferenciascorreo reads from the parameters of VencDocP: the
	/// SMTP server, its port, user and password, whether it asks for them (Servidorreqaut) and for
	/// SSL/TLS, and the sender's address and name.
	/// </summary>
	public class SdtSDTPreferenciasCorreo : GxUserType
	{
		/// <summary>
		/// Both constructors set the same starting values; the one that takes a context also passes
		/// it to GxUserType.
		/// </summary>
		public SdtSDTPreferenciasCorreo( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTPreferenciasCorreo_Servidorsmtp = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidorusuario = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidorcontrasenia = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidorcorreoremitente = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidornombreremitente = "";
		}

		public SdtSDTPreferenciasCorreo( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTPreferenciasCorreo_Servidorsmtp = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidorusuario = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidorcontrasenia = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidorcorreoremitente = "";
			gxTv_SdtSDTPreferenciasCorreo_Servidornombreremitente = "";
		}

		public string gxTpr_Servidorsmtp
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Servidorsmtp ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Servidorsmtp = value;
			}

		}

		/// <summary>
		/// The port is held as a short, with a range of -32768 to 32767, and reads 0 until it is
		/// set.
		/// </summary>
		public short gxTpr_Servidorpuertosmtp
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Servidorpuertosmtp ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Servidorpuertosmtp = value;
			}

		}

		public string gxTpr_Servidorusuario
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Servidorusuario ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Servidorusuario = value;
			}

		}

		/// <summary>
		/// Returns the password exactly as it was set, with no change on the way in or out.
		/// </summary>
		public string gxTpr_Servidorcontrasenia
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Servidorcontrasenia ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Servidorcontrasenia = value;
			}

		}

		/// <summary>
		/// Servidorreqaut and Ssl_tls are shorts, not bools, and nothing here limits them to 0 and
		/// 1. Callers decide how any other value is read.
		/// </summary>
		public short gxTpr_Servidorreqaut
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Servidorreqaut ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Servidorreqaut = value;
			}

		}

		public short gxTpr_Ssl_tls
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Ssl_tls ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Ssl_tls = value;
			}

		}

		/// <summary>
		/// The sender's address and name are separate strings, and both start empty.
		/// </summary>
		public string gxTpr_Servidorcorreoremitente
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Servidorcorreoremitente ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Servidorcorreoremitente = value;
			}

		}

		public string gxTpr_Servidornombreremitente
		{
			get {
				return gxTv_SdtSDTPreferenciasCorreo_Servidornombreremitente ;
			}

			set {
				gxTv_SdtSDTPreferenciasCorreo_Servidornombreremitente = value;
			}

		}

		protected string gxTv_SdtSDTPreferenciasCorreo_Servidorsmtp ;
		protected short gxTv_SdtSDTPreferenciasCorreo_Servidorpuertosmtp ;
		protected string gxTv_SdtSDTPreferenciasCorreo_Servidorusuario ;
		protected string gxTv_SdtSDTPreferenciasCorreo_Servidorcontrasenia ;
		protected short gxTv_SdtSDTPreferenciasCorreo_Servidorreqaut ;
		protected short gxTv_SdtSDTPreferenciasCorreo_Ssl_tls ;
		protected string gxTv_SdtSDTPreferenciasCorreo_Servidorcorreoremitente ;
		protected string gxTv_SdtSDTPreferenciasCorreo_Servidornombreremitente ;
	}

}
