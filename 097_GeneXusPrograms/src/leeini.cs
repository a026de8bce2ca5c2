/*
 * Looks up one key in the humano.ini file in the application directory and returns its trimmed
 * value together with a status code. The path comes from getpathapplication. The file is read line
 * by line through the context's delimited-file reader, and each line is split at its first '=' and
 * compared with the wanted key, ignoring case. retN is 1 when context.FileExists returns nonzero
 * and 2 when no line matches; after a match it holds the status returned by closing the file.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data.NTier;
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

		/// <summary>
		/// Returns the status code; the found value comes back through the out parameter.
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
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// Joins the base directory and the file name with a backslash separator.
			AV11ini = GXt_char1 + "\\humano.ini";
			AV8retN = 0;
			// The wanted key and each line's key are both lowered, so "Port" and "PORT" match.
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				AV8retN = 1;
			}
			else
			{
				// Opens the file with records of up to 1024 characters, "\n" as the field
				// delimiter and a double quote as the string delimiter. The loop goes on while
				// dfrnext returns 0.
				AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext( );
				while ( AV8retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out AV12Linea, 1024);
					AV8retN = GXt_int2;
					// This is the 1-based position of the first '='. When it is 0 the line has no
					// '=', so the whole line becomes the key and the value is empty.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// For "Port=80", primIgual is 5, so the key is characters 1 to 4, lowered
						// to "port", and the value starts at position 6, giving "80".
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1);
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose( );
						// A match closes the file and ends the run here, so retN keeps the status
						// returned by dfrclose.
						cleanup();
						if (true) return;
					}
					AV8retN = context.FileIOInstance.dfrnext( );
				}
				AV8retN = context.FileIOInstance.dfrclose( );
				// Reached only after every line has been read without a match.
				AV8retN = 2;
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
			AV17pvalor = "";
			AV11ini = "";
			GXt_char1 = "";
			AV18pclaveAux = "";
			AV12Linea = "";
			AV10clave = "";
			AV15valor = "";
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
