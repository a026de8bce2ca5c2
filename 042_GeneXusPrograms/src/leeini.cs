/*
 * Looks up a key in humano.ini in the application path and returns its trimmed value with a code.
 * The code is 0 or the dfrclose result when found, 1 when the file is missing, and 2 when the end
 * of the file is reached without a match. Lines are read one at a time and split at the first '='.
 * Key comparison ignores case.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Printer;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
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
			// The code becomes the return value, and the value comes back through the out
			// parameter.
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
				GXUtil.SaveToEventLog( "PlanCapacitacion",  e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The file name is joined with a backslash, so the application path is expected to
			// lack a trailing separator.
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV11ini = GXt_char1+"\\humano.ini";
			AV8retN = 0;
			// The requested key is lowered here and each line's key is lowered below, which makes
			// the match case-insensitive.
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists(AV11ini) != 0 )
			{
				// The file is opened with a 1024 record length and a line break as the separator, so
				// each line is read whole as text and commas stay inside the value.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				// A nonzero result from dfrnext, such as end of file, ends the loop.
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024) ;
					AV8retN = GXt_int2;
					// StringSearch gives a 1-based position, or 0 when the line has no '='. For
					// example, in "servidor=x" the result is 9, the key is characters 1 to 8,
					// "servidor", and the value starts at character 10.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						// A line without '=' counts as a key with an empty value.
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					// The first matching line wins. The file is closed and the procedure returns
					// early with retN holding dfrclose's result.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// No line matched, so 2 overrides the close result.
				AV8retN = 2;
			}
			else
			{
				// 1 means humano.ini was not found.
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
			AV17pvalor = "" ;
			AV11ini = "" ;
			GXt_char1 = "" ;
			AV18pclaveAux = "" ;
			AV12Linea = "" ;
			AV10clave = "" ;
			AV15valor = "" ;
			/* GeneXus formulas. */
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
