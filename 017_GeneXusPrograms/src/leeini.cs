/*
 * Looks up one key in the humano.ini file under the application path and returns its trimmed value
 * plus a status in retN. The file is read line by line with the delimited-file reader, dfropen
 * then dfrnext/dfrgtxt, and closed with dfrclose. Keys are compared in lower case against the text
 * before the first '=' on each line. The first match returns at once with retN set by dfrclose. A
 * missing file gives 1, and a file read to the end without a match gives 2.
 */
using System;
using System.Threading;
using GeneXus.Application;
						using GeneXus.Data;
						using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
						using GeneXus.Data.NTier.ADO;
						using GeneXus.Procedure;
						using GeneXus.Utils;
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

		/// <summary>
		/// Returns the status code as the function value and the value through the out parameter.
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
			// The worker runs on a thread-pool thread through executePrivateCatch, which logs any
			// exception and rethrows it on that thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeini);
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
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The file name is joined to the path returned by getpathapplication with a backslash.
			AV11ini = GXt_char1+"\\humano.ini";
			AV8retN = 0;
			// Lower-casing both the requested key and each line's key makes the lookup
			// case-insensitive.
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// The file is opened with a 1024-character record length, newline as the record
				// delimiter and a double quote as the string delimiter. dfrnext then reads the
				// first record.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				// The loop runs while dfrnext returns 0; any nonzero status, such as at end of
				// file, ends it.
				while ( AV8retN == 0 )
				{
					GXt_int2 = (short)(context.FileIOInstance.dfrgtxt(out  AV12Linea, 1024));
					AV8retN = GXt_int2;
					// StringSearch is 1-based and returns 0 when there is no '=', so a line
					// without one is taken whole as the key with an empty value.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// Example: for the line "key=abc", '=' is at position 4. That gives the
						// key Substring(1, 3) = "key" and a value starting at position 5, which is
						// "abc".
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					// Only the value is trimmed, so spaces before '=' stay part of the key and
					// must match.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						this.cleanup();
						// This early return hands back the found value, with retN holding the
						// result of dfrclose.
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// Status 2 means the file was read without finding the key; it replaces the
				// dfrclose result.
				AV8retN = 2;
			}
			else
			{
				// Status 1 means the ini file does not exist; AV17pvalor stays "".
				AV8retN = 1;
			}
			this.cleanup();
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
			/*GeneXus formulas. */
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
