/*
 * Returns true for a database only when it holds a user table named PARAMETR and that table's
 * VARIOS/Aplicacion/0 entry, read through pparlc, equals "MER". Before checking, executePrivate
 * calls desconecta for "default" and stores the given base in the global SDT through get_sdtglobal
 * and set_sdtglobal. beforeconnect builds the DEFAULT store's connection from that Base, so later
 * default connections point at the given database whatever the answer. esbdmercado__default
 * supplies the sysobjects cursor that executePrivate walks.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class esbdmercado : GXProcedure
	{
		public esbdmercado( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public esbdmercado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");dsMaster = context.GetDataStore("Master");dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_base ,
							 out bool aP1_es )
		{
			this.AV8base = aP0_base;
			// The result starts false, so any path that finds no table or a different value ends
			// with false.
			this.AV10es = false ;
			initialize();
			executePrivate();
			aP1_es=this.AV10es;
		}

		public bool executeUdp( string aP0_base )
		{
			execute(aP0_base, out aP1_es);
			return AV10es ;
		}

		public void executeSubmit( string aP0_base ,
								   out bool aP1_es )
		{
			esbdmercado objesbdmercado;
			objesbdmercado = new esbdmercado();
			objesbdmercado.AV8base = aP0_base;
			objesbdmercado.AV10es = false ;
			objesbdmercado.context.SetSubmitInitialConfig(context);
			objesbdmercado.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objesbdmercado);
			aP1_es=this.AV10es;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((esbdmercado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged, then rethrown on the thread-pool thread, where no
				// caller of executeSubmit can catch it.
				GXUtil.SaveToEventLog("PlanCapacitacion", e );
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
			new desconecta(context ).execute(  "default",  "N") ;
			// The Base stays changed after return, even when the answer is false.
			AV11SdtGlobal.gxTpr_Base = AV8base;
			new set_sdtglobal(context ).execute( ref  AV11SdtGlobal) ;
			AV15GXLvl8 = 0;
			/* Using cursor P007K2 */
			pr_default.execute(0);
			// Status 101 ends the loop. Each fetched row sets the flag, so one matching sysobjects
			// row is enough to go on to the value check.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1108Sysobjects = P007K2_A1108Sysobjects[0];
				A1109SysobjectX = P007K2_A1109SysobjectX[0];
				AV15GXLvl8 = 1;
				AV10es = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV15GXLvl8 == 0 )
			{
				AV10es = false;
			}
			if ( AV10es )
			{
				GXt_char1 = Gx_msg;
				GXt_char2 = "VARIOS";
				GXt_char3 = "Aplicacion";
				GXt_int4 = 0;
				// The last argument is both the default and the result, because pparlc keeps it
				// when no row matches. Since Gx_msg starts as "", a missing entry yields "" and
				// the answer turns false. Example: a value of "MER" keeps true, and "ABC" gives
				// false.
				new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  GXt_char1) ;
				Gx_msg = GXt_char1;
				if ( StringUtil.StrCmp(Gx_msg, "MER") != 0 )
				{
					AV10es = false;
				}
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
			AV11SdtGlobal = new SdtsdtGlobal(context);
			scmdbuf = "";
			P007K2_A1108Sysobjects = new string[] {""} ;
			P007K2_A1109SysobjectX = new string[] {""} ;
			A1108Sysobjects = "";
			A1109SysobjectX = "";
			Gx_msg = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			// The buffer arrays are registered in the order getResults fills them: buf[0] takes
			// name and buf[1] takes xtype.
			pr_default = new DataStoreProvider(context, new esbdmercado__default(),
				new Object[][] {
					new Object[] {
					P007K2_A1108Sysobjects, P007K2_A1109SysobjectX
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV15GXLvl8 ;
		private short GXt_int4 ;
		private string AV8base ;
		private string scmdbuf ;
		private string A1108Sysobjects ;
		private string A1109SysobjectX ;
		private string Gx_msg ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private bool AV10es ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P007K2_A1108Sysobjects ;
		private string[] P007K2_A1109SysobjectX ;
		private bool aP1_es ;
		private SdtsdtGlobal AV11SdtGlobal ;
	}

	public class esbdmercado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static and built once, on the first getCursors call, then shared by every
			// instance.
			if ( def == null )
			{
				Object[] parms0;
				parms0 = new Object[] {
				};
				 def = new CursorDef[] {
					 new CursorDef("P007K2", "SELECT [name], [xtype] FROM [sysobjects] WITH (NOLOCK) WHERE (UPPER([name]) = 'PARAMETR') AND ([xtype] = 'U') ORDER BY [name] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,parms0,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// name is read up to 128 characters and xtype up to 2, into the single-element
					// arrays registered in initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 128);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						return;
			}
		}

	}

}
