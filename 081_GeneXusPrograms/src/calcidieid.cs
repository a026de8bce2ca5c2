/*
 * Computes the next IdiExame number. It reads the highest IDIEId with one descending TOP 1 query,
 * adds one, and uses 1 when the table is empty. The value arrives in P006D2_A1207IDIEId, the
 * buffer that initialize hands to the provider and that calcidieid__default's getResults fills.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Returns the number for a new language exam (IdiExame): the highest IDIEId plus one, 1 for an
	/// empty table. Written for pimpidiexamen, which numbers each imported exam with it.
	/// </summary>
	public class calcidieid : GXProcedure {
		/// <summary>
		/// When run on its own, it builds its own context and sets IsMain, so cleanup closes the
		/// connections.
		/// </summary>
		public calcidieid( )    {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// When called by another program, it shares that context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public calcidieid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out short aP0_IDIEId )
		{
			this.AV9IDIEId = 0 ;
			// Must run before executePrivate, because it creates pr_default.
			initialize();
			executePrivate();
			aP0_IDIEId=this.AV9IDIEId;
		}

		private void executePrivate( )
		{
			AV12GXLvl5 = 0 ;
			/* Using cursor P006D2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1207IDIEId = P006D2_A1207IDIEId[0] ;
				AV12GXLvl5 = 1 ;
				// Example: a highest IDIEId of 7 gives 8. The sum is computed as int and cast to
				// short, so 32767 comes back as -32768. The break stops after the one row.
				AV9IDIEId = (short)(A1207IDIEId+1) ;
				break;
			}
			pr_default.close(0);
			// AV12GXLvl5 stays 0 only when no row was read.
			if ( AV12GXLvl5 == 0 )
			{
				AV9IDIEId = 1 ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P006D2_A1207IDIEId = new short[1] ;
			pr_default = new DataStoreProvider(context, new calcidieid__default(),
				new Object[][] {
					new Object[] {
					P006D2_A1207IDIEId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9IDIEId ;
		private short AV12GXLvl5 ;
		private short A1207IDIEId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P006D2_A1207IDIEId ;
	}

	public class calcidieid__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP006D2;
				prmP006D2 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P006D2", "SELECT TOP 1 [IDIEId] FROM [IdiExame] WITH (NOLOCK) ORDER BY [IDIEId] DESC ",false, GxErrorMask.GX_NOMASKREADONLY, false, this,prmP006D2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
			}
		}

	}

}
