/*
 * Reports whether the base named by the caller has a user table called PARAMETR and an
 * "Aplicacion" parameter equal to "MER". executePrivate first calls desconecta with "default" and
 * "N", then writes the base into the global SDT. It then runs the sysobjects query, and only when
 * a row comes back does it read the parameter through pparlc. The esbdmercado__default helper
 * supplies that single query as cursor 0. initialize binds its two result columns to the P007K2
 * buffers that the loop reads. The result is false when the table is missing or when the parameter
 * has any other value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class esbdmercado : GXProcedure
	{
		public esbdmercado( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public esbdmercado( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_base ,
						 out bool aP1_es )
		{
			this.AV8base = aP0_base;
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
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objesbdmercado);
			aP1_es=this.AV10es;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((esbdmercado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
			finally { }
		}

		void executePrivate( )
		{
			// The global SDT fetched here has its Base replaced with the caller's value and is
			// then passed back by reference to set_sdtglobal; this happens before the query runs.
			new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
			new desconecta(context ).execute(  "default", "N") ;
			AV11SdtGlobal.gxTpr_Base = AV8base;
			new set_sdtglobal(context ).execute( ref  AV11SdtGlobal) ;
			// AV15GXLvl8 records whether the loop saw any row; when it stays 0, es is set to
			// false.
			AV15GXLvl8 = 0;
			/* Using cursor P007K2 */
			pr_default.execute(0);
			// A status of 101 marks the end of the cursor's rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// For the result only the existence of a row matters; each fetched row sets es to
				// true.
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
				// pparlc is called with "VARIOS", "Aplicacion" and 0, and fills GXt_char1 by
				// reference; Gx_msg is passed in as its starting value.
				new pparlc(context ).execute(  ref  GXt_char2,  ref  GXt_char3,  ref  GXt_int4,  ref  GXt_char1) ;
				Gx_msg = GXt_char1;
				// StrCmp returns 0 only on equality, so any value other than "MER" turns the
				// result back to false.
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
			// Each one-element array holds the current row; getResults writes column 1 (up to 128
			// characters) into the first array and column 2 (2 characters) into the second.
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

	/// <summary>
	/// Holds the cursor definitions for the default store; def is static, so it is built once on
	/// the first getCursors call and then shared by all instances.
	/// </summary>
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
			if ( def == null )
			{
				 // UPPER makes the name match case-insensitive, and xtype 'U' limits matches to
				 // user tables in SQL Server's sysobjects; NOLOCK reads without taking shared
				 // locks.
				 def = new CursorDef[] {
				new CursorDef("P007K2", "SELECT [name], [xtype] FROM [sysobjects] WITH (NOLOCK) WHERE (UPPER([name]) = 'PARAMETR') AND ([xtype] = 'U') ORDER BY [name] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only cursor 0 returns rows; for any other cursor number the buffers are left
			// unchanged.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 128) ;
					((string[]) buf[1])[0] = rslt.getString(2, 2) ;
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			// P007K2 declares no parameters, so the base implementation is all that is needed
			// here.
			base.setParameters( cursor ,stmt , parms );
		}

	}

}
