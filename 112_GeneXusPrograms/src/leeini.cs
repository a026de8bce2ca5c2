/*
 * Looks up a key in the humano.ini file under the application path and returns its trimmed value,
 * matching keys without regard to case. executePrivate reads the file line by line and splits each
 * line at its first '='. It stops at the first line whose lowercased key equals the lowercased
 * requested key. retN reports the outcome: 1 when the file does not exist, 2 when the whole file
 * was read without a match, and on a match the status returned by closing the file.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class leeini : GXProcedure {
		private short AV8retN ;
		private short GXt_int1 ;
		private short AV13primIgual ;
		private String AV16pclave ;
		private String AV17pvalor ;
		private String AV11ini ;
		private String GXt_char2 ;
		private String AV18pclaveAux ;
		private String AV12Linea ;
		private String AV10clave ;
		private String AV15valor ;
		private String aP1_pvalor ;
		private short aP2_retN ;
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
			AV16pclave = aP0_pclave;
			AV17pvalor = "" ;
			AV8retN = 0 ;
			initialize();
			executePrivate();
			aP1_pvalor=AV17pvalor;
			aP2_retN=AV8retN;
		}

		public short executeUdp( String aP0_pclave ,
								 out String aP1_pvalor )
		{
			execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
			return AV8retN ;
		}

		public void executeSubmit( String aP0_pclave ,
								  out String aP1_pvalor ,
								  out short aP2_retN )
		{
			leeini aa = new leeini();
			aa.AV16pclave = aP0_pclave;
			aa.AV17pvalor = "" ;
			aa.AV8retN = 0 ;
			aa.context.SetSubmitInitialConfig(context);
			aa.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), aa);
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
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_char2 = AV11ini;
			new getpathapplication(context ).execute( out  GXt_char2) ;
			// The ini path is the directory from getpathapplication with humano.ini appended after
			// a backslash.
			AV11ini = GXt_char2 + @"\humano.ini";
			AV8retN = 0;
			AV18pclaveAux = StringUtil.Lower( AV16pclave);
			AV17pvalor = "";
			if ( context.FileExists( AV11ini) != 0 )
			{
				// Opens the file as records split on newlines, up to 1024 characters each.
				AV8retN = context.FileIOInstance.dfropen(AV11ini, 1024, "\n", "\"", "");
				AV8retN = context.FileIOInstance.dfrnext();
				// dfrnext returns 0 while another line is available, and any other value ends the
				// loop.
				while ( AV8retN == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV12Linea, (short)(1024)) ;
					AV8retN = GXt_int1;
					// StringSearch is 1-based and returns 0 when there is no '='; e.g.
					// "Server=abc" gives 7, so the key is characters 1 to 6.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						// A line with no '=' counts as a key with an empty value, so a bare
						// "debug" line matches the key "DEBUG".
						AV10clave = StringUtil.Lower( AV12Linea);
						AV15valor = "";
					}
					else
					{
						// The value keeps any further '=' characters, so "Server=a=b" yields key
						// "server" and value "a=b". The key is not trimmed, so "Server =x" matches
						// only "server ".
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1));
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, (StringUtil.Len( AV12Linea))-1);
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						// Only the value is trimmed; the file is closed before the early return.
						AV17pvalor = StringUtil.Trim( AV15valor);
						AV8retN = context.FileIOInstance.dfrclose();
						cleanup();
						return  ;
					}
					AV8retN = context.FileIOInstance.dfrnext();
				}
				AV8retN = context.FileIOInstance.dfrclose();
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV17pvalor = "";
			AV11ini = "";
			GXt_char2 = "";
			AV18pclaveAux = "";
			AV12Linea = "";
			AV10clave = "";
			AV15valor = "";
			context.Gx_err = 0;
		}

	}

}
