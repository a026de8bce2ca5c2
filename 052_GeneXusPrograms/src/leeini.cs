/*
 * Looks up one key in humano.ini in the application directory and returns the key's trimmed value
 * with a status. On a match the status is the result of closing the file. It is 1 when the file
 * does not exist, and 2 when the file was read to the end without a match. Each line is split at
 * its first "=", and keys are compared in lower case on both sides.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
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
		/// Returns the status, and the value comes back as an out parameter.
		/// </summary>
		public short executeUdp( string aP0_pclave ,
								 out string aP1_pvalor )
		{
			this.execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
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

		private void executePrivateCatch( Object stateInfo)
		{
			try
			{
				((leeini)(stateInfo)).executePrivate();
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
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			// Lowering the requested key makes the lookup case-insensitive, because each line's
			// key is lowered too. Keys are not trimmed, so "servidor =x" has the key "servidor "
			// and does not match "servidor".
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// Lines are read one at a time with a 1024-character limit. dfrnext returns 0
				// while a line is available, which keeps the loop going.
				AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				while ( AV8retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV12Linea, 1024);
					AV8retN = GXt_int2;
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					// A line with no "=" becomes a key with an empty value. Example: in
					// "Usuario=abc" the "=" is at position 8, so the key is "usuario" and the
					// value starts at position 9.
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
					// The first matching line wins: the file is closed and the procedure returns,
					// so later duplicates of the key are ignored.
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						return;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
				// The value stays empty when the file was read to the end without the key.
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
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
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
