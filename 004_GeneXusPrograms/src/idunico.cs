/*
 * Returns a new random identifier: a GUID as text with its hyphens removed. The standard GUID text
 * form has 36 characters including 4 hyphens, so the result is 32 hexadecimal characters with no
 * separators. Each call makes a new value, independent of any stored data.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion.dataproviders;
using GeneXus.Programs.plancapacitacion.settings;
using GeneXus.Programs.plancapacitacion.logicdefaults;
using GeneXus.Programs.plancapacitacion.wwpbaseobjects;
using GeneXus.Programs.plancapacitacion.security;
using GeneXus.Programs.plancapacitacion.dynamicsettings;
using GeneXus.Printer;
using GeneXus.Office;
using System.Data.SqlClient;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class idunico : GXProcedure {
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

		/// <summary>
		/// The identifier is written only by executePrivate, and the caller receives it through
		/// aP0_IdUnico.
		/// </summary>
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

		/// <summary>
		/// Generates on a thread-pool worker using a fresh instance. The out value is read from
		/// this instance, not from the worker's.
		/// </summary>
		public void executeSubmit( out string aP0_IdUnico )
		{
			idunico objidunico;
			objidunico = new idunico();
			objidunico.AV8IdUnico = "" ;
			objidunico.context.SetSubmitInitialConfig(context);
			objidunico.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objidunico);
			aP0_IdUnico=this.AV8IdUnico;
		}

		/// <summary>
		/// Errors on the worker are logged under "PlanCapacitacion" and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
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

		void executePrivate( )
		{
			AV8IdUnico = Guid.NewGuid( ).ToString();
			// Removing "-" turns, for example, 8-4-4-4-12 groups into one 32-character run.
			AV8IdUnico = StringUtil.StringReplace( AV8IdUnico, "-", "");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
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
			AV8IdUnico = "";
			context.Gx_err = 0;
		}

		private string AV8IdUnico ;
		private string aP0_IdUnico ;
	}

}
