/*
 * Holds one line of a mail batch as plain fields behind gxTpr_ properties, each data field paired
 * with a _Z copy, plus a Mode string and a Modified flag. Setting any of the seven data properties
 * also sets Modified to 1. Setting the _Z copies, Mode or Modified itself leaves the flag as it
 * is, so Modified shows whether a caller gave a data value after construction. Both constructors
 * run initialize, which gives the strings an empty value and the dates DateTime.MinValue; the
 * short fields keep their default 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A line of a mail batch (EnvCorreo's level EnvCorreo1): one message to one recipient, with its
	/// address, name, body, state (0 to send) and the text that names what it is about; the copies of
	/// the values as read (_Z), the mode and whether it was changed (Modified, set by giving a value).
	/// </summary>
	public class SdtEnvCorreo_EnvCorreo1 : GxUserType
	{
		public SdtEnvCorreo_EnvCorreo1( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtEnvCorreo_EnvCorreo1( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Mode
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Mode ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Mode = value; }
		}

		/// <summary>
		/// Settable directly, so a caller can put the flag back to 0; the data setters below only
		/// ever write 1, never 0.
		/// </summary>
		public short gxTpr_Modified
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Modified ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Modified = value; }
		}

		/// <summary>
		/// Like every data setter in this class, it marks the line modified before storing the
		/// value, even when the new value equals the old one.
		/// </summary>
		public short gxTpr_Ecoid1
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecoid1 ; }
			set {
				gxTv_SdtEnvCorreo_EnvCorreo1_Modified = 1;
				gxTv_SdtEnvCorreo_EnvCorreo1_Ecoid1 = value;
			}
		}

		public DateTime gxTpr_Ecofec1
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1 ; }
			set {
				gxTv_SdtEnvCorreo_EnvCorreo1_Modified = 1;
				gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1 = value;
			}
		}

		public string gxTpr_Ecocorreodest
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest ; }
			set {
				gxTv_SdtEnvCorreo_EnvCorreo1_Modified = 1;
				gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest = value;
			}
		}

		public string gxTpr_Econombredest
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest ; }
			set {
				gxTv_SdtEnvCorreo_EnvCorreo1_Modified = 1;
				gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest = value;
			}
		}

		public string gxTpr_Ecocuerpo
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo ; }
			set {
				gxTv_SdtEnvCorreo_EnvCorreo1_Modified = 1;
				gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo = value;
			}
		}

		/// <summary>
		/// initialize leaves this field out, so a new line starts with the default 0.
		/// </summary>
		public short gxTpr_Ecoestado
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecoestado ; }
			set {
				gxTv_SdtEnvCorreo_EnvCorreo1_Modified = 1;
				gxTv_SdtEnvCorreo_EnvCorreo1_Ecoestado = value;
			}
		}

		public string gxTpr_Ecotextaux
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux ; }
			set {
				gxTv_SdtEnvCorreo_EnvCorreo1_Modified = 1;
				gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux = value;
			}
		}

		/// <summary>
		/// The _Z setters touch no flag: filling these copies after a read leaves Modified exactly
		/// as the data setters left it.
		/// </summary>
		public short gxTpr_Ecoid1_Z
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecoid1_Z ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Ecoid1_Z = value; }
		}

		public DateTime gxTpr_Ecofec1_Z
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1_Z ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1_Z = value; }
		}

		public string gxTpr_Ecocorreodest_Z
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest_Z ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest_Z = value; }
		}

		public string gxTpr_Econombredest_Z
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest_Z ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest_Z = value; }
		}

		public string gxTpr_Ecocuerpo_Z
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo_Z ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo_Z = value; }
		}

		public short gxTpr_Ecoestado_Z
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecoestado_Z ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Ecoestado_Z = value; }
		}

		public string gxTpr_Ecotextaux_Z
		{
			get { return gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux_Z ; }
			set { gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux_Z = value; }
		}

		/// <summary>
		/// Strings start empty rather than null, and dates start at DateTime.MinValue. The short
		/// fields and Modified are not set here, so calling this again on a used line resets the
		/// text and dates but keeps the numbers and the flag.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtEnvCorreo_EnvCorreo1_Mode = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1 = DateTime.MinValue;
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1_Z = DateTime.MinValue;
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest_Z = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest_Z = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo_Z = "";
			gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux_Z = "";
		}
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Mode ;
		protected short gxTv_SdtEnvCorreo_EnvCorreo1_Modified ;
		protected short gxTv_SdtEnvCorreo_EnvCorreo1_Ecoid1 ;
		protected DateTime gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1 ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo ;
		protected short gxTv_SdtEnvCorreo_EnvCorreo1_Ecoestado ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux ;
		protected short gxTv_SdtEnvCorreo_EnvCorreo1_Ecoid1_Z ;
		protected DateTime gxTv_SdtEnvCorreo_EnvCorreo1_Ecofec1_Z ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Ecocorreodest_Z ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Econombredest_Z ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Ecocuerpo_Z ;
		protected short gxTv_SdtEnvCorreo_EnvCorreo1_Ecoestado_Z ;
		protected string gxTv_SdtEnvCorreo_EnvCorreo1_Ecotextaux_Z ;
	}
}
