/*
 * Turns a search text into a SQL LIKE pattern for a case-insensitive match on an upper-cased
 * column, treating plain, acute and grave vowels alike. executePrivate upper-cases the input and
 * walks it one character at a time, writing each space as '%' and each vowel as a bracket class of
 * its three capitals; any other character is copied. execute returns the result at once, while
 * executeSubmit queues a separate instance to the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
namespace GeneXus.Programs
{
	public class pbusquizar : GXProcedure
	{
		public pbusquizar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pbusquizar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_entrada ,
		                     out string aP1_salida )
		{
			this.AV8entrada = aP0_entrada;
			this.AV9salida = "" ;
			initialize();
			executePrivate();
			aP1_salida=this.AV9salida;
		}

		public String executeUdp( string aP0_entrada )
		{
			execute(aP0_entrada, out aP1_salida);
			return AV9salida;
		}

		public void executeSubmit( string aP0_entrada ,
		                           out string aP1_salida )
		{
			pbusquizar objpbusquizar;
			objpbusquizar = new pbusquizar();
			objpbusquizar.AV8entrada = aP0_entrada;
			objpbusquizar.AV9salida = "" ;
			objpbusquizar.context.SetSubmitInitialConfig(context);
			objpbusquizar.initialize();
			// The call returns before the worker runs; executePrivateCatch logs any failure and
			// rethrows it on the pool thread.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpbusquizar);
			aP1_salida=this.AV9salida;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pbusquizar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV9salida = "";
			// Example: "mesa roja" becomes "M[EÉÈ]S[AÁÀ]%R[OÓÒ]J[AÁÀ]"; two spaces in a row give
			// "%%".
			AV11entradaMay = StringUtil.Upper( AV8entrada);
			AV12i = 1;
			// StringUtil.Substring counts from 1, so the loop runs from 1 to the length; an empty
			// input gives an empty pattern.
			while ( ( AV12i <= StringUtil.Len( AV11entradaMay) ) )
			{
				AV10c = StringUtil.Substring( AV11entradaMay, AV12i, 1);
				if ( ( StringUtil.StrCmp(AV10c, " ") == 0 ) )
				{
					AV9salida = AV9salida + "%";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "A") == 0 ) || ( StringUtil.StrCmp(AV10c, "Á") == 0 ) || ( StringUtil.StrCmp(AV10c, "À") == 0 ) )
				{
					AV9salida = AV9salida + "[AÁÀ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "E") == 0 ) || ( StringUtil.StrCmp(AV10c, "É") == 0 ) || ( StringUtil.StrCmp(AV10c, "È") == 0 ) )
				{
					AV9salida = AV9salida + "[EÉÈ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "I") == 0 ) || ( StringUtil.StrCmp(AV10c, "Í") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ì") == 0 ) )
				{
					AV9salida = AV9salida + "[IÍÌ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "O") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ó") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ò") == 0 ) )
				{
					AV9salida = AV9salida + "[OÓÒ]";
				}
				else if ( ( StringUtil.StrCmp(AV10c, "U") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ú") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ù") == 0 ) )
				{
					AV9salida = AV9salida + "[UÚÙ]";
				}
				else
				{
					// Other characters, '%' and '_' included, pass through unchanged and keep
					// their LIKE meaning.
					AV9salida = AV9salida + AV10c;
				}
				AV12i = (short)(AV12i+1);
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
			AV9salida = "";
			AV11entradaMay = "";
			AV10c = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12i ;
		private string AV8entrada ;
		private string AV9salida ;
		private string AV11entradaMay ;
		private string AV10c ;
		private string aP1_salida ;
	}

}
