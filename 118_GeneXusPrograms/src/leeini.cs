/*
 * Looks up a key in humano.ini in the application directory and returns the trimmed value and a
 * status code. The file is read line by line. The text before the first equals sign is the key and
 * the rest is the value, and both sides are lowered so the match ignores case. The status is 1
 * when the file is missing and 2 when every line was read without a match. After a match, the
 * status is whatever closing the file returned.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Web;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public class leeini : GeneXus.Procedure.GXProcedure {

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
		/// Returns the status code; the value comes back through the out parameter.
		/// </summary>
		public short executeUdp( string aP0_pclave ,
								 out string aP1_pvalor )
		{
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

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
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objleeini);
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((leeini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new GeneXus.Programs.getpathapplication(context ).execute( out  GXt_char1) ;
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			// The wanted key is lowered once here and each file key is lowered as it is read, so
			// Port, PORT and port all match.
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			// A nonzero result from FileExists is taken to mean the file is present. A result of 0
			// gives retN 1 without opening the file.
			if ( context.FileExists( AV11ini) != 0 )
			{
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				// The result of dfropen is overwritten by the first dfrnext. The loop runs only
				// while reads return 0, so any nonzero read ends the search as a miss.
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
					AV8retN = GXt_int2;
					// Example: for Puerto=8080 the first equals sign is at position 7, so the key
					// is characters 1 to 6 (puerto) and the value starts at 8 (8080). A line
					// without an equals sign becomes a key with an empty value.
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
						// The first match wins; later lines with the same key are never read.
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// This is set after closing, so a miss reports 2 whatever the close returned.
				AV8retN = 2;
			}
			else
			{
				AV8retN = 1;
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
