/*
 * Looks up one key in the humano.ini file found under the application path and returns its trimmed
 * value. The key match ignores case. The file is read one line at a time, and each line is split
 * at its first '='. The status code is 0 or the close result when the key is found, 1 when the
 * file does not exist, and 2 when the whole file is read without a match. executeUdp returns that
 * status, and execute returns it through an out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Resources;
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
		/// The status is returned and the value comes back through the out parameter.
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objleeini);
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
				throw ;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The file name is joined with a backslash separator.
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			// Both sides of the comparison are lowercased, so a search for "Base" matches a line
			// that starts "base=".
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// The file is opened with a 1024-character record length, with newline as the
				// field delimiter and a double quote as the string delimiter. The result of
				// dfropen is overwritten by the first dfrnext.
				AV8retN = (short)(context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", ""));
				AV8retN = (short)(context.FileIOInstance.dfrnext());
				// The loop runs while the reader returns 0 for the next record or for the text
				// read.
				while ( AV8retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
					AV8retN = GXt_int2;
					// StringSearch gives a 1-based position, or 0 when the line has no '='. A line
					// without '=' is taken as a key with an empty value.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// For "servidor=db1", primIgual is 9, so the key is characters 1 to 8
						// ("servidor") and the value starts at 10 and runs to the end of the line
						// ("db1"). The key is not trimmed, so "servidor =db1" gives the key
						// "servidor " with a trailing space, which does not match "servidor".
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						// Only the value is trimmed. The first matching line wins, and later
						// duplicates are never read.
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = (short)(context.FileIOInstance.dfrclose());
						cleanup();
						// The file is closed and cleanup has run before this early return. The
						// status holds the close result.
						if (true) return;
					}
					AV8retN = (short)(context.FileIOInstance.dfrnext());
				}
				AV8retN = (short)(context.FileIOInstance.dfrclose());
				// Status 2 means the file was read to the end without a match. It replaces the
				// close result.
				AV8retN = 2;
			}
			else
			{
				// Status 1 means the ini file was not found.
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

		/// <summary>
		/// Clears the working strings and the context error code before each run.
		/// </summary>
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
