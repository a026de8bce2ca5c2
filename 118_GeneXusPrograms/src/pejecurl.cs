/*
 * Fetches the text at host/URL by writing a one-line cmd script that runs curl with its output
 * redirected to a temporary text file, shelling out to that script and reading the file back into
 * Datos. Each public entry point copies its parameters into the AV fields and calls initialize
 * before executePrivate, which fills AV13Datos and AV8error and then calls cleanup. The error
 * output is 1 when curl.exe or curl-ca-bundle.crt is missing, the shell returns nonzero, or no
 * output file appears, and 0 otherwise.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class pejecurl : GXProcedure
	{
		public pejecurl( )
		{
			context = new GxContext( );
			 DataStoreUtil.LoadDataStores( context);

			// A standalone run owns this new context, so IsMain makes cleanup close its
			// connections.
			IsMain = true;
			context.SetDefaultTheme("Humano") ;
		}

		public pejecurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_host ,
							 string aP1_URL ,
							 out string aP2_Datos ,
							 out short aP3_error )
		{
			this.AV11host = aP0_host;
			this.AV10URL = aP1_URL;
			this.AV13Datos = "" ;
			this.AV8error = 0 ;
			initialize();
			executePrivate();
			aP2_Datos=this.AV13Datos;
			aP3_error=this.AV8error;
		}

		public short executeUdp( string aP0_host ,
								 string aP1_URL ,
								 out string aP2_Datos )
		{
			// The aP3_error field only receives the out value; the result comes back from
			// AV8error.
			execute(aP0_host, aP1_URL, out aP2_Datos, out aP3_error);
			return AV8error ;
		}

		public void executeSubmit( string aP0_host ,
								   string aP1_URL ,
								   out string aP2_Datos ,
								   out short aP3_error )
		{
			pejecurl objpejecurl;
			objpejecurl = new pejecurl();
			objpejecurl.AV11host = aP0_host;
			objpejecurl.AV10URL = aP1_URL;
			objpejecurl.AV13Datos = "" ;
			objpejecurl.AV8error = 0 ;
			objpejecurl.context.SetSubmitInitialConfig(context);
			objpejecurl.initialize();
			// The queued run works on objpejecurl, and this method does not wait for it to finish.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpejecurl);
			aP2_Datos=this.AV13Datos;
			aP3_error=this.AV8error;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pejecurl)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is logged and then rethrown.
				throw;
			}
		}

		void executePrivate( )
		{
			AV17file.Source = "curl.exe";
			if ( ! AV17file.Exists() )
			{
				GX_msglist.addItem("Falta el archivo curl.exe");
				AV8error = 1;
			}
			AV17file.Source = "curl-ca-bundle.crt";
			if ( ! AV17file.Exists() )
			{
				GX_msglist.addItem("Falta el archivo curl-ca-bundle.crt");
				AV8error = 1;
			}
			// Both files are checked before returning, so a message is added for each one that is
			// missing.
			if ( AV8error == 1 )
			{
				cleanup();
				return  ;
			}
			AV8error = 0;
			GXt_char1 = AV15nomarch;
			new idunico(context ).execute(  out  GXt_char1) ;
			// The output and script paths each take a separately fetched idunico value under
			// PublicTempStorage.
			AV15nomarch = "PublicTempStorage\\EjecURL" + GXt_char1 + ".txt";
			GXt_char1 = AV18cmdPath;
			new idunico(context ).execute(  out  GXt_char1) ;
			AV18cmdPath = "PublicTempStorage\\EjecURL" + GXt_char1 + ".cmd";
			AV14comando = "curl -g --url \"" + SinComillas( StringUtil.Trim( AV11host)) + "/" + SinComillas( StringUtil.Trim( AV10URL)) + "\" >" + AV15nomarch;
			new vgrabatxt(context ).execute( ref  AV18cmdPath, ref  AV14comando) ;
			// A nonzero return code counts as failure even when the output file exists.
			AV16retN = (short)(GXUtil.Shell(AV18cmdPath, 1, 0));
			AV17file.Source = AV15nomarch;
			if ( ! AV17file.Exists() || ( AV16retN != 0 ) )
			{
				AV8error = 1;
				cleanup();
				return  ;
			}
			AV13Datos = AV17file.ReadAllText("");
			cleanup();
		}

		/// <summary>
		/// Drops double quotes and control characters so the value stays inside the quoted argument
		/// on one script line, and doubles each % because cmd expands %...% in script files. For
		/// example, a"b% becomes ab%%, and null becomes an empty string.
		/// </summary>
		private static string SinComillas( string valor )
		{
			if ( valor == null )
			{
				return "";
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder(valor.Length);
			foreach ( char c in valor )
			{
				if ( c == '"' || char.IsControl(c) )
				{
					continue;
				}
				if ( c == '%' )
				{
					sb.Append('%');
				}
				sb.Append(c);
			}
			return sb.ToString();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only on a standalone run, because a passed-in context belongs
			// to the caller.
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
			AV13Datos = "";
			AV17file = new GxFile(context.GetPhysicalPath());
			AV15nomarch = "";
			AV18cmdPath = "";
			GXt_char1 = "";
			AV14comando = "";
			context.Gx_err = 0;
		}

		private short AV8error ;
		private short AV16retN ;
		private string AV11host ;
		private string AV10URL ;
		private string AV13Datos ;
		private string AV15nomarch ;
		private string AV18cmdPath ;
		private string GXt_char1 ;
		private string AV14comando ;
		private string aP2_Datos ;
		private short aP3_error ;
		private GxFile AV17file ;
	}

}
