using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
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
	public class calcedad : GXProcedure {
		private short AV10FamNacDia;
		private short AV11FamNacMes;
		private short AV9FamNacAnio;
		private short AV8FamEdad;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private short aP3_FamEdad;
		private IDataStoreProvider pr_default;
		DateTime GXt_dtime1;
		DateTime GXt_dtime2;
		DateTime AV13serverdate;
		DateTime AV12fechaNac;
		/// <summary>
		/// Standalone constructor: it owns a new context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public calcedad( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when another program calls in: it shares that program's context, and cleanup leaves
		/// its connections open.
		/// </summary>
		public calcedad( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_FamNacDia ,
							short aP1_FamNacMes ,
							short aP2_FamNacAnio ,
							out short aP3_FamEdad )
		{
			AV10FamNacDia = aP0_FamNacDia;
			AV11FamNacMes = aP1_FamNacMes;
			AV9FamNacAnio = aP2_FamNacAnio;
			AV8FamEdad = 0 ;
			initialize();
			executePrivate();
			aP3_FamEdad=AV8FamEdad;
		}

		public short executeUdp( short aP0_FamNacDia ,
								  short aP1_FamNacMes ,
								  short aP2_FamNacAnio )
		{
			execute(aP0_FamNacDia, aP1_FamNacMes, aP2_FamNacAnio, out aP3_FamEdad);
			return AV8FamEdad ;
		}

		public void executeSubmit( short aP0_FamNacDia ,
									short aP1_FamNacMes ,
									short aP2_FamNacAnio ,
									out short aP3_FamEdad )
		{
			calcedad aa = new calcedad();
			aa.AV10FamNacDia = aP0_FamNacDia;
			aa.AV11FamNacMes = aP1_FamNacMes;
			aa.AV9FamNacAnio = aP2_FamNacAnio;
			aa.AV8FamEdad = 0 ;
			aa.context.SetSubmitInitialConfig(context);
			aa.initialize();
			// The copy aa runs executePrivate on a pool thread through executePrivateCatch, which
			// logs any exception to the event log and rethrows it.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), aa);
			aP3_FamEdad=this.AV8FamEdad;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((calcedad)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV13serverdate = DateTimeUtil.ServerDate( context, pr_default);
			// A zero year means there is no usable birth date, so the age stays 0 and no date is
			// built.
			if ( ( AV9FamNacAnio == 0 ) )
			{
				AV8FamEdad = 0;
			}
			else
			{
				if ( ( AV10FamNacDia != 0 ) && ( AV11FamNacMes != 0 ) && ( AV9FamNacAnio != 0 ) )
				{
					AV12fechaNac = context.localUtil.YMDToD( AV9FamNacAnio, AV11FamNacMes, AV10FamNacDia);
				}
				else if ( ( AV10FamNacDia == 0 ) && ( AV11FamNacMes != 0 ) && ( AV9FamNacAnio != 0 ) )
				{
					// Unknown day: the 15th stands in as mid-month, e.g. month 4 of 1990 becomes
					// 1990-04-15.
					AV12fechaNac = context.localUtil.YMDToD( AV9FamNacAnio, AV11FamNacMes, 15);
				}
				else if ( ( AV10FamNacDia == 0 ) && ( AV11FamNacMes == 0 ) && ( AV9FamNacAnio != 0 ) )
				{
					// Unknown day and month: June 30 stands in as mid-year, e.g. year 1975 alone
					// becomes 1975-06-30.
					AV12fechaNac = context.localUtil.YMDToD( AV9FamNacAnio, 6, 30);
				}
				else
				{
					// Reached when a day is given with a zero month; the birth date falls back to
					// DateTime.MinValue.
					AV12fechaNac = DateTime.MinValue;
				}
				// ResetTime drops the time of day, so only calendar dates reach Age.
				GXt_dtime1 = DateTimeUtil.ResetTime( AV12fechaNac ) ;
				GXt_dtime2 = DateTimeUtil.ResetTime( AV13serverdate ) ;
				AV8FamEdad = (short)(DateTimeUtil.Age(GXt_dtime1, GXt_dtime2));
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
			AV13serverdate = DateTime.MinValue;
			AV12fechaNac = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new calcedad__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// This helper defines no cursors; def is static and is built once, on the first getCursors
	/// call.
	/// </summary>
	public class calcedad__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
