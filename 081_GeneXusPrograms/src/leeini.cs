/*
 * Looks up a key in humano.ini, which sits in the folder returned by getpathapplication, and
 * returns its value with a status code. execute copies the key into fields and resets state
 * through initialize. executePrivate then reads the file line by line and compares the lowercased
 * text before the first "=" with the lowercased key. The first matching line wins. Status is 1
 * when the file is missing and 2 when no line matches.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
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
			// The queued copy does the lookup; the out values are read from this instance's
			// fields, not from that copy.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objleeini);
			aP1_pvalor=this.AV17pvalor;
			aP2_retN=this.AV8retN;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((leeini)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV11ini = GXt_char1+"\\humano.ini";
			AV8retN = 0;
			// Both sides are lowercased, so "Ruta" and "RUTA" match the same line.
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// Lines are read as delimited records of up to 1024 characters with a line break as
				// separator, so dfrgtxt reads the whole line and commas stay inside the
				// value.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( ( AV8retN == 0 ) )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out AV12Linea, 1024);
					AV8retN = GXt_int2;
					// For "Ruta=abc", primIgual is 5, so the key becomes "ruta" and the value is
					// the text after position 5, "abc".
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						// A line without "=" counts as a key with an empty value, so a bare "flag"
						// line answers key "flag" with "".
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
						// Only the value is trimmed; in "ruta = x" the key is "ruta ", which does
						// not match "ruta".
						AV17pvalor = StringUtil.Trim( AV15valor);
						// On a match, retN ends up holding dfrclose's result rather than a fixed
						// code.
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// The loop ends when dfrnext stops returning 0, so reaching here means no line
				// matched.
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
			// Connections are closed only by an instance built with the parameterless constructor.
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
