using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.WebControls;
using System.Web.UI;
namespace GeneXus.Programs
{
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeini);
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
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The file path is the application path joined with a backslash, e.g. "C:\app" gives
			// "C:\app\humano.ini".
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			// Lower-cased once here so that each line's lower-cased key can be compared directly;
			// keys are not trimmed, so "servidor " does not match "servidor".
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// The file is opened and then advanced to its first line; the loop runs only while
				// the read calls return 0.
				AV8retN = (short)(context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", ""));
				AV8retN = (short)(context.FileIOInstance.dfrnext());
				while ( AV8retN == 0 )
				{
					GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024)) ;
					AV8retN = GXt_int2;
					// StringSearch gives the 1-based position of the first "=", or 0 when the line
					// has none.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						// A line with no "=" is treated as a key with an empty value, so a bare
						// key line still matches and returns "".
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// Example: for "Servidor=db01 " the "=" is at 9, so the key is "servidor"
						// from positions 1 to 8, and the value is taken from position 10 to the
						// end, then trimmed to "db01".
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					// The first matching line wins; the file is closed before returning, so later
					// duplicates of the same key are ignored.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = (short)(context.FileIOInstance.dfrclose());
						cleanup();
						return;
					}
					AV8retN = (short)(context.FileIOInstance.dfrnext());
				}
				// The loop ended without a match, so the close result is overwritten with 2 to
				// report a missing key.
				AV8retN = (short)(context.FileIOInstance.dfrclose());
				AV8retN = 2;
			}
			else
			{
				// A missing file is reported as 1 without opening anything.
				AV8retN = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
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
