/*
 * Looks up a key in the humano.ini file in the application path and returns its trimmed value
 * together with a status code. executePrivate builds the path and then reads the file line by
 * line. It splits each line at its first "=" and compares the lower-cased key with the lower-cased
 * requested key. It stops at the first match. The status is 1 when the file is missing and 2 when
 * no line matches; on a match it is whatever closing the file returned.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class leeini : GXProcedure
	{
		public leeini( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leeini( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The value and status are copied to the out parameters only after executePrivate has
		/// returned.
		/// </summary>
		public void execute( string aP0_pclave ,
                             out string aP1_pvalor ,
                             out short aP2_retN )
		{
			this.AV16pclave = aP0_pclave;
			this.AV17pvalor = "" ;
			this.AV8retN = 0 ;
			initialize();
			executePrivate();
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		/// <summary>
		/// Runs the same lookup, returning the status and passing the value back through the out
		/// parameter.
		/// </summary>
		public short executeUdp( string aP0_pclave ,
                                 out string aP1_pvalor )
		{
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

		/// <summary>
		/// The out values come from this instance's fields, while the queued lookup runs on a
		/// separate instance.
		/// </summary>
		public void executeSubmit( string aP0_pclave ,
                                   out string aP1_pvalor ,
                                   out short aP2_retN )
		{
			leeini objleeini;
			objleeini = new leeini();
			objleeini.AV16pclave = aP0_pclave;
			objleeini.AV17pvalor = "" ;
			objleeini.AV8retN = 0 ;
			objleeini.context.SetSubmitInitialConfig(context);
			objleeini.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeini);
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leeini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new @getpathapplication(context ).execute( out  GXt_char1) ;
			AV11ini = GXt_char1+"\\"+"humano.ini";
			AV8retN = 0;
			// Lower-casing both sides makes the match case-insensitive: a requested key of Puerto
			// matches a line key of PUERTO.
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) == 1 )
			{
				// With the newline as field delimiter, each record is read as one whole line of up
				// to 1024 characters.
				AV8retN = (short)(context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", ""));
				AV8retN = (short)(context.FileIOInstance.dfrnext());
				// The loop ends when dfrnext returns nonzero, which means the end of the file or a
				// read failure.
				while ( AV8retN == 0 )
				{
					GXt_int2 = (short)(context.FileIOInstance.dfrgtxt(out  AV12Linea, 1024));
					AV8retN = GXt_int2;
					// For the line Puerto=8080, the first "=" is at position 7. The key is
					// characters 1 to 6, lower-cased to puerto, and the value starts at position
					// 8, giving 8080. A line with no "=" becomes the whole key, with an empty
					// value.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						// On a match the file is closed and the method returns at once, and the
						// status holds the close result.
						AV8retN = (short)(context.FileIOInstance.dfrclose());
						cleanup();
						if (true) return;
					}
					AV8retN = (short)(context.FileIOInstance.dfrnext());
				}
				AV8retN = (short)(context.FileIOInstance.dfrclose());
				// Reaching the end without a match replaces the close result with 2.
				AV8retN = 2;
			}
			else
			{
				// Status 1 means the ini file does not exist.
				AV8retN = 1;
			}
			cleanup();
		}

        public override void cleanup()
        {
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
        }

		protected void CloseOpenCursors()
		{
		}

        public override void initialize()
        {
			AV17pvalor = "";
			AV11ini = "";
			GXt_char1 = "";
			AV18pclaveAux = "";
			AV12Linea = "";
			AV10clave = "";
			AV15valor = "";
			context.Gx_err = 0;
        }

		private short AV8retN ;
		private short GXt_int2 ;
		private short AV13primIgual ;
		private string AV16pclave ;
		private string AV17pvalor ;
		private string AV11ini ;
		private string GXt_char1 ;
		private string AV18pclaveAux ;
		private string AV12Linea ;
		private string AV10clave ;
		private string AV15valor ;
		private string aP1_pvalor ;
		private short aP2_retN ;
	}

}
