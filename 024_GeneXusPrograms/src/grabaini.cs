/*
 * Sets one key to a value in the humano.ini file in the application's folder, by rewriting it line
 * by line into a humanoAux.ini file in that folder. Lines are copied unchanged, except that any
 * line whose key matches the requested key, ignoring case, is replaced with the key and the new
 * value. If no line matches, the pair is added at the end. The original file is then deleted and
 * the auxiliary file is renamed to take its place. The short result is 1 when humano.ini does not
 * exist; otherwise it is the last file-I/O return code.
 */
using System;
using System.Threading;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class grabaini : GXProcedure
	{
		public grabaini( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public grabaini( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_pclave ,
		                     string aP1_pvalor ,
		                     out short aP2_retN )
		{
			this.AV11pclave = aP0_pclave;
			this.AV12pvalor = aP1_pvalor;
			this.AV9retN = 0 ;
			initialize();
			executePrivate();
			aP2_retN=this.AV9retN;
		}

		public short executeUdp( string aP0_pclave ,
		                         string aP1_pvalor )
		{
			// Returns AV9retN, which execute has just set, so it gives the same result as the out
			// parameter.
			execute(aP0_pclave, aP1_pvalor, out aP2_retN);
			return AV9retN ;
		}

		public void executeSubmit( string aP0_pclave ,
		                           string aP1_pvalor ,
		                           out short aP2_retN )
		{
			grabaini objgrabaini;
			objgrabaini = new grabaini();
			objgrabaini.AV11pclave = aP0_pclave;
			objgrabaini.AV12pvalor = aP1_pvalor;
			objgrabaini.AV9retN = 0 ;
			objgrabaini.context.SetSubmitInitialConfig(context);
			objgrabaini.initialize();
			// The copy runs on a thread pool thread. This method returns before that work
			// finishes, so aP2_retN holds this instance's field rather than the worker's result.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgrabaini);
			aP2_retN=this.AV9retN;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((grabaini)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so it still ends the worker thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9retN = 0;
			GXt_char1 = AV14ini;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV14ini = GXt_char1+"\\humano.ini";
			GXt_char1 = AV15iniAux;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV15iniAux = GXt_char1+"\\humanoAux.ini";
			// Any leftover auxiliary file is removed first, so the write below starts from an
			// empty file.
			if ( context.FileExists(AV15iniAux) != 0 )
			{
				AV8file.Source = AV15iniAux;
				AV8file.Delete();
			}
			if ( context.FileExists(AV14ini) != 0 )
			{
				AV9retN = context.FileIOInstance.dfropen(AV14ini, 1024, "\n", "", "");
				AV9retN = context.FileIOInstance.dfwopen(AV15iniAux, "", "", 0, "");
				AV9retN = context.FileIOInstance.dfrnext();
				AV17encontroClave = "N";
				// The loop keeps running while the read status stays 0; each pass writes exactly
				// one output line.
				while ( AV9retN == 0 )
				{
					GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV13Linea, 200);
					AV9retN = GXt_int2;
					AV13Linea = StringUtil.Trim( AV13Linea);
					// For example, "  Puerto=8080 " trims to "Puerto=8080", '=' is at position 7,
					// and the key is "puerto". A line with no '=' uses the whole line as its key.
					AV16primIgual = (short)(StringUtil.StringSearch( AV13Linea, "=", 1));
					if ( AV16primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV13Linea);
					}
					else
					{
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV13Linea, 1, AV16primIgual-1));
					}
					if ( StringUtil.StrCmp(AV10clave, StringUtil.Lower( AV11pclave)) == 0 )
					{
						// The caller's spelling of the key is written out. Every matching line is
						// replaced, including duplicates.
						AV9retN = context.FileIOInstance.dfwptxt(AV11pclave+"="+AV12pvalor, 0);
						AV9retN = context.FileIOInstance.dfwnext();
						AV17encontroClave = "S";
					}
					else
					{
						AV9retN = context.FileIOInstance.dfwptxt(AV13Linea, 0);
						AV9retN = context.FileIOInstance.dfwnext();
					}
					AV9retN = context.FileIOInstance.dfrnext();
				}
				// The flag stays "N" only if no line matched, so the pair is appended at the end.
				if ( StringUtil.StrCmp(AV17encontroClave, "N") == 0 )
				{
					AV9retN = context.FileIOInstance.dfwptxt(AV11pclave+"="+AV12pvalor, 0);
					AV9retN = context.FileIOInstance.dfwnext();
				}
				AV9retN = context.FileIOInstance.dfrclose();
				AV9retN = context.FileIOInstance.dfwclose();
				// The original file must be deleted before the rename can reuse its name. Both
				// files are closed just above, before either file operation.
				AV8file.Source = AV14ini;
				AV8file.Delete();
				AV8file.Source = AV15iniAux;
				AV8file.Rename(AV14ini);
			}
			else
			{
				AV9retN = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			AV14ini = "";
			AV15iniAux = "";
			GXt_char1 = "";
			AV8file = new GxFile(context.GetPhysicalPath());
			AV17encontroClave = "";
			AV13Linea = "";
			AV10clave = "";
			context.Gx_err = 0;
		}

		private short AV9retN ;
		private short GXt_int2 ;
		private short AV16primIgual ;
		private string AV11pclave ;
		private string AV12pvalor ;
		private string AV14ini ;
		private string AV15iniAux ;
		private string GXt_char1 ;
		private string AV17encontroClave ;
		private string AV13Linea ;
		private string AV10clave ;
		private short aP2_retN ;
		private GxFile AV8file ;
	}

}
