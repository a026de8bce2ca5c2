/*
 * Looks up a key in humano.ini under the application path and returns its trimmed value.
 * executePrivate opens the file as delimited text and reads it line by line. It splits each line
 * at the first '=' and compares the lower-cased key part with the lower-cased requested key. retN
 * reports the outcome: 1 when the file does not exist, 2 when the whole file was read without a
 * match, and the close result on a match.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Windows;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class leeini : GXProcedure
	{
		public leeini( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public leeini( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_pclave ,
                           out String aP1_pvalor ,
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

		public short executeUdp( String aP0_pclave ,
                                 out String aP1_pvalor )
		{
			// Passes the unused field aP2_retN as the out target and returns the status from
			// AV8retN.
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

		public void executeSubmit( String aP0_pclave ,
                                 out String aP1_pvalor ,
                                 out short aP2_retN )
		{
			leeini objleeini;
			objleeini = new leeini();
			objleeini.AV16pclave = aP0_pclave;
			objleeini.AV17pvalor = "" ;
			objleeini.AV8retN = 0 ;
			objleeini.context.SetSubmitInitialConfig(context);
			objleeini.initialize();
			// A separate instance, with its own context copying the submit settings, does the read
			// on a thread-pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeini);
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		private void executePrivateCatch( Object stateInfo )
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

		private void executePrivate( )
		{
			GXt_char1 = AV11ini ;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// Appends the file name with a backslash separator to the returned application path.
			AV11ini = GXt_char1 + "\\humano.ini" ;
			AV8retN = 0 ;
			// Both sides are lower-cased, so a request for "Servidor" matches a line that starts
			// with "servidor=".
			AV18pclaveAux = StringUtil.Lower( AV16pclave) ;
			AV17pvalor = "" ;
			if ( context.FileExists( AV11ini) != 0 )
			{
				AV8retN = (short)(context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "")) ;
				// Moves to the first line. A nonzero result, such as for an empty file, skips the
				// loop and ends with retN 2.
				AV8retN = (short)(context.FileIOInstance.dfrnext()) ;
				while ( AV8retN == 0 )
				{
					GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024)) ;
					AV8retN = GXt_int2 ;
					// StringSearch gives the 1-based position of the first '=', or 0 if there is
					// none.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1)) ;
					if ( AV13primIgual == 0 )
					{
						// A line with no '=' becomes a key with an empty value.
						AV10clave = StringUtil.Lower( AV12Linea) ;
						AV15valor = "" ;
					}
					else
					{
						// For "Port=1433", the '=' is at position 5. The key is characters 1 to 4,
						// lower-cased to "port", and the value starts at position 6.
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1)) ;
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1) ;
					}
					// The first matching line wins, and later lines with the same key are never
					// read.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor) ;
						AV8retN = (short)(context.FileIOInstance.dfrclose()) ;
						// cleanup is called here because the early return skips the cleanup at the
						// end of the method.
						cleanup();
						if (true) return;
					}
					AV8retN = (short)(context.FileIOInstance.dfrnext()) ;
				}
				AV8retN = (short)(context.FileIOInstance.dfrclose()) ;
				// The status becomes 2 regardless of what the close returned, marking the key as
				// not found.
				AV8retN = 2 ;
			}
			else
			{
				// The file is missing; pvalor keeps its empty value.
				AV8retN = 1 ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
			/* Aggregate/select formulas */
		}

		public override void initialize( )
		{
			AV17pvalor = "" ;
			AV11ini = "" ;
			GXt_char1 = "" ;
			AV18pclaveAux = "" ;
			AV12Linea = "" ;
			AV10clave = "" ;
			AV15valor = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private short AV8retN ;
		private short GXt_int2 ;
		private short AV13primIgual ;
		private String AV16pclave ;
		private String AV17pvalor ;
		private String AV11ini ;
		private String GXt_char1 ;
		private String AV18pclaveAux ;
		private String AV12Linea ;
		private String AV10clave ;
		private String AV15valor ;
		private String aP1_pvalor ;
		private short aP2_retN ;
	}

}
