/*
 * Produces a unique identifier string from a new GUID with its hyphens removed. The result goes
 * out through a parameter or is returned by executeUdp. execute clears the field, initialize
 * resets the error code, and executePrivate builds the value and then calls cleanup.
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
	public class idunico : GXProcedure
	{
		public idunico( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public idunico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_IdUnico )
		{
			this.AV8IdUnico = "" ;
			initialize();
			executePrivate();
			aP0_IdUnico=this.AV8IdUnico;
		}

		public string executeUdp( )
		{
			execute(out aP0_IdUnico);
			return AV8IdUnico ;
		}

		public void executeSubmit( out string aP0_IdUnico )
		{
			idunico objidunico;
			objidunico = new idunico();
			objidunico.AV8IdUnico = "" ;
			objidunico.context.SetSubmitInitialConfig(context);
			objidunico.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),
			 objidunico);
			aP0_IdUnico=this.AV8IdUnico;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((idunico)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			AV8IdUnico = System.Guid.NewGuid( ).ToString( )  ;
			// Guid.ToString() with no format gives 36 characters in groups of 8-4-4-4-12. Removing
			// the four hyphens leaves 32 lowercase hexadecimal digits, the same text that
			// Guid.ToString("N") produces.
			AV8IdUnico = StringUtil.StringReplace( AV8IdUnico, "-", "") ;
			cleanup();
		}

		/// <summary>
		/// cleanup ends with ExitApp on every path, so executePrivate has to finish computing the
		/// value before it calls cleanup.
		/// </summary>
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
			AV8IdUnico = "" ;
			context.Gx_err = 0;
		}

		private string AV8IdUnico ;
		private string aP0_IdUnico ;
	}

}
