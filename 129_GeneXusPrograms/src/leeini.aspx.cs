/*
 * Looks up a key in an ini-style text file in the application base directory and returns the key's
 * value together with a status code. executePrivate asks getpathapplication for the directory and
 * lowercases the requested key. It then reads the file line by line through the context's
 * delimited file reader and splits each line at its first equals sign. retN is 1 when the file
 * does not exist and 2 when every line was read without a match. When a match stops the scan, retN
 * holds the reader's close result. executeUdp returns that code and passes the value out.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Application;
using System.Web.Services;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;
using GxEncrypt;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class leeini : GXProcedure
	{
		public leeini( )
		{
			context = new GxContext( ) ;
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),
			 objleeini);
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
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV11ini ;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV11ini = GXt_char1 + "\\humano.ini" ;
			AV8retN = 0 ;
			// Keys match without regard to case, because both the requested key and every key read
			// from the file are lowercased before StrCmp.
			AV18pclaveAux = StringUtil.Lower( AV16pclave) ;
			AV17pvalor = "" ;
			if ( context.FileExists( AV11ini) != 0 )
			{
				// Reads up to 1024 characters per line; the line-break and quote settings come from the
				// delimited reader.
				AV8retN = context.FileIOInstance.dfropen( AV11ini, 1024, "\n", "\"", "") ;
				AV8retN = (short)(context.FileIOInstance.dfrnext());
				while ( AV8retN == 0 )
				{
					GXt_int2 = (short)(context.FileIOInstance.dfrgtxt( out AV12Linea, 1024));
					AV8retN = GXt_int2 ;
					// StringSearch is 1-based and returns 0 when the line has no equals sign; then
					// the whole line becomes the key with an empty value. For example,
					// "Servidor=abc" gives primIgual 9, key "servidor", and a value starting at
					// position 10.
					AV13primIgual = (short)(StringUtil.StringSearch( AV12Linea, "=", 1));
					if ( AV13primIgual == 0 )
					{
						AV10clave = StringUtil.Lower( AV12Linea) ;
						AV15valor = "" ;
					}
					else
					{
						AV10clave = StringUtil.Lower( StringUtil.Substring( AV12Linea, 1, AV13primIgual-1)) ;
						AV15valor = StringUtil.Substring( AV12Linea, AV13primIgual+1, StringUtil.Len( AV12Linea)-1) ;
					}
					if ( StringUtil.StrCmp(AV10clave, AV18pclaveAux) == 0 )
					{
						// The first matching line wins: the reader is closed and the method
						// returns at once, so later duplicates of the key are never read. Only the
						// value is trimmed of surrounding blanks.
						AV17pvalor = StringUtil.Trim( AV15valor) ;
						AV8retN = (short)(context.FileIOInstance.dfrclose());
						cleanup();
						if (true) return;
					}
					AV8retN = (short)(context.FileIOInstance.dfrnext());
				}
				AV8retN = (short)(context.FileIOInstance.dfrclose());
				// Overwrites the close result so that a full scan with no match reports 2.
				AV8retN = 2 ;
			}
			else
			{
				AV8retN = 1 ;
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
