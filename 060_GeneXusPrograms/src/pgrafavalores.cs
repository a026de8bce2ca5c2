/*
 * Saves one attribute value of a FunAtrVa row keyed by FunId, FunAL and FunAId, or removes rows
 * when the value is blank. executePrivate first derives a typed copy of the text value. It then
 * either updates the row, inserting it when no row matched, or selects matching rows under an
 * update lock and deletes each one. pgrafavalores__default defines the cursors that pr_default
 * runs by index: 0 update, 1 insert, 2 select, 3 delete. cleanup commits before closing anything.
 */
using GeneXus;
using System;
using System.Text;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pgrafavalores : GXProcedure
	{
		public pgrafavalores( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pgrafavalores( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
							 short aP1_FunAl ,
							 short aP2_FunAId ,
							 string aP3_FunATipo ,
							 string aP4_FunAValor )
		{
			this.AV12FunId = aP0_FunId;
			this.AV13FunAl = aP1_FunAl;
			this.AV14FunAId = aP2_FunAId;
			this.AV9FunATipo = aP3_FunATipo;
			this.AV8FunAValor = aP4_FunAValor;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_FunId ,
								   short aP1_FunAl ,
								   short aP2_FunAId ,
								   string aP3_FunATipo ,
								   string aP4_FunAValor )
		{
			pgrafavalores objpgrafavalores;
			objpgrafavalores = new pgrafavalores();
			objpgrafavalores.AV12FunId = aP0_FunId;
			objpgrafavalores.AV13FunAl = aP1_FunAl;
			objpgrafavalores.AV14FunAId = aP2_FunAId;
			objpgrafavalores.AV9FunATipo = aP3_FunATipo;
			objpgrafavalores.AV8FunAValor = aP4_FunAValor;
			objpgrafavalores.context.SetSubmitInitialConfig(context);
			objpgrafavalores.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgrafavalores);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgrafavalores)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Only the types "NU" and "FE" produce a typed value. For any other type AV11FunAValN
			// keeps its current value and AV10FunAValF stays at the DateTime.MinValue set by
			// initialize.
			if ( StringUtil.StrCmp(AV9FunATipo, "NU") == 0 )
			{
				// A comma is turned into a point before parsing with "." as the separator, so
				// "12,5" and "12.5" both give 12.5.
				AV11FunAValN = NumberUtil.Val( StringUtil.StringReplace( AV8FunAValor, ",", "."), ".");
			}
			else if ( StringUtil.StrCmp(AV9FunATipo, "FE") == 0 )
			{
				AV10FunAValF = context.localUtil.CToD( AV8FunAValor, 2);
			}
			// A value that is empty or only spaces takes the delete branch instead of the save
			// branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FunAValor)) )
			{
				// AV17GXLvl14 records whether the UPDATE matched a row. It stays 0 when the cursor
				// reports status 101, and only then does the insert run. The false null flags make
				// all three value columns be written as non-null.
				AV17GXLvl14 = 0;
				n1142FunAValF = false;
				n1145FunAValN = false;
				n1146FunAValor = false;
				/* Using cursor P004Q2 */
				pr_default.execute(0, new Object[] {n1142FunAValF, AV10FunAValF, n1145FunAValN, AV11FunAValN, n1146FunAValor, AV8FunAValor, AV12FunId, AV13FunAl, AV14FunAId});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV17GXLvl14 = 1;
				}
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("FunAtrVa") ;
				if ( AV17GXLvl14 == 0 )
				{
					// The key and values are copied into the A-prefixed fields, which the INSERT
					// cursor takes as parameters.
					A81FunId = AV12FunId;
					A82FunAL = AV13FunAl;
					A1136FunAId = AV14FunAId;
					A1146FunAValor = AV8FunAValor;
					n1146FunAValor = false;
					A1145FunAValN = AV11FunAValN;
					n1145FunAValN = false;
					A1142FunAValF = AV10FunAValF;
					n1142FunAValF = false;
					/* Using cursor P004Q3 */
					pr_default.execute(1, new Object[] {A81FunId, A82FunAL, A1136FunAId, n1146FunAValor, A1146FunAValor, n1142FunAValF, A1142FunAValF, n1145FunAValN, A1145FunAValN});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("FunAtrVa") ;
					// Status 1 from the insert counts as a failed write: Gx_err becomes 1 and
					// Gx_emsg gets the "GXM_noupdate" message. Any other status clears both.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else
			{
				// These values go to conditional_P004Q4, which builds the SELECT. A FunAl or
				// FunAId of 0 drops that column from the WHERE clause. Example: FunId 7, FunAl 0,
				// FunAId 3 selects, under UPDLOCK, every row with FunId 7 and FunAId 3, whatever
				// its FunAL.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV13FunAl ,
													 AV14FunAId ,
													 A82FunAL ,
													 A1136FunAId ,
													 AV12FunId ,
													 A81FunId } ,
													 new int[]{
													 2, 2, 2, 2, 3, 3
													 }
				});
				/* Using cursor P004Q4 */
				pr_default.execute(2, new Object[] {AV12FunId, AV13FunAl, AV14FunAId});
				// For each fetched row, the key is read from the one-element arrays that
				// getResults fills, and the DELETE cursor removes that exact row before readNext
				// moves on. The loop ends on status 101.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1136FunAId = P004Q4_A1136FunAId[0];
					A82FunAL = P004Q4_A82FunAL[0];
					A81FunId = P004Q4_A81FunId[0];
					A1146FunAValor = P004Q4_A1146FunAValor[0];
					n1146FunAValor = P004Q4_n1146FunAValor[0];
					/* Using cursor P004Q5 */
					pr_default.execute(3, new Object[] {A81FunId, A82FunAL, A1136FunAId});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("FunAtrVa") ;
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit runs before cursors and connections close, so it covers the update, the
			// insert and the deletes.
			context.CommitDataStores("pgrafavalores",pr_default);
			CloseOpenCursors();
			if (IsMain)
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
			AV10FunAValF = DateTime.MinValue;
			A1142FunAValF = DateTime.MinValue;
			A1146FunAValor = "";
			Gx_emsg = "";
			scmdbuf = "";
			P004Q4_A1136FunAId = new short[1] ;
			P004Q4_A82FunAL = new short[1] ;
			P004Q4_A81FunId = new int[1] ;
			P004Q4_A1146FunAValor = new string[] {""} ;
			P004Q4_n1146FunAValor = new bool[] {false} ;
			// Each inner array belongs to the cursor with the same index, and only cursor 2 has
			// output buffers. Their order must match the buf indexes used by getResults.
			pr_default = new DataStoreProvider(context, new pgrafavalores__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P004Q4_A1136FunAId, P004Q4_A82FunAL, P004Q4_A81FunId, P004Q4_A1146FunAValor, P004Q4_n1146FunAValor
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13FunAl ;
		private short AV14FunAId ;
		private short AV17GXLvl14 ;
		private short A82FunAL ;
		private short A1136FunAId ;
		private int AV12FunId ;
		private int GX_INS102 ;
		private int A81FunId ;
		private decimal AV11FunAValN ;
		private decimal A1145FunAValN ;
		private string AV9FunATipo ;
		private string AV8FunAValor ;
		private string A1146FunAValor ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private DateTime AV10FunAValF ;
		private DateTime A1142FunAValF ;
		private bool n1142FunAValF ;
		private bool n1145FunAValN ;
		private bool n1146FunAValor ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P004Q4_A1136FunAId ;
		private short[] P004Q4_A82FunAL ;
		private int[] P004Q4_A81FunId ;
		private string[] P004Q4_A1146FunAValor ;
		private bool[] P004Q4_n1146FunAValor ;
	}

	public class pgrafavalores__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// def is static and is built once, on first use, so all instances share the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004Q2;
				 prmP004Q2 = new Object[] {
				new ParDef("@FunAValF",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@FunAValN",GXType.Decimal,18,5){Nullable=true} ,
				new ParDef("@FunAValor",GXType.NVarChar,200,0){Nullable=true} ,
				new ParDef("@AV12FunId",GXType.Int32,9,0) ,
				new ParDef("@AV13FunAl",GXType.Int16,3,0) ,
				new ParDef("@AV14FunAId",GXType.Int16,4,0)
				};
				Object[] prmP004Q3;
				 prmP004Q3 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@FunAL",GXType.Int16,3,0) ,
				new ParDef("@FunAId",GXType.Int16,4,0) ,
				new ParDef("@FunAValor",GXType.NVarChar,200,0){Nullable=true} ,
				new ParDef("@FunAValF",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@FunAValN",GXType.Decimal,18,5){Nullable=true}
				};
				Object[] prmP004Q5;
				 prmP004Q5 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@FunAL",GXType.Int16,3,0) ,
				new ParDef("@FunAId",GXType.Int16,4,0)
				};
				Object[] prmP004Q4;
				 prmP004Q4 = new Object[] {
				new ParDef("@AV12FunId",GXType.Int32,9,0) ,
				new ParDef("@AV13FunAl",GXType.Int16,3,0) ,
				new ParDef("@AV14FunAId",GXType.Int16,4,0)
				};
				// P004Q4 has no fixed SQL; getDynamicStatement supplies its statement. Each ParDef
				// gives a parameter's type, size and scale, such as Decimal 18,5 for FunAValN.
				def= new CursorDef[] {
				new CursorDef("P004Q2", "UPDATE [FunAtrVa] SET [FunAValF]=@FunAValF, [FunAValN]=@FunAValN, [FunAValor]=@FunAValor  WHERE [FunId] = @AV12FunId and [FunAL] = @AV13FunAl and [FunAId] = @AV14FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004Q2)
				,new CursorDef("P004Q3", "INSERT INTO [FunAtrVa]([FunId], [FunAL], [FunAId], [FunAValor], [FunAValF], [FunAValN]) VALUES(@FunId, @FunAL, @FunAId, @FunAValor, @FunAValF, @FunAValN)", GxErrorMask.GX_NOMASK,prmP004Q3)
				,new CursorDef("P004Q4", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Q4,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P004Q5", "DELETE FROM [FunAtrVa]  WHERE [FunId] = @FunId AND [FunAL] = @FunAL AND [FunAId] = @FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004Q5)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 2 returns rows. FunAId, FunAL, FunId and FunAValor go to buf 0
					// to 3, and buf 4 records whether FunAValor was null.
					case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 200);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
			}
		}

		protected Object[] conditional_P004Q4(IGxContext context, short AV13FunAl ,
		short AV14FunAId ,
		short A82FunAL ,
		short A1136FunAId ,
		int AV12FunId ,
		int A81FunId )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// GXv_int1 marks parameters left out of the statement. Index 1 (@AV13FunAl) and index
			// 2 (@AV14FunAId) are set to 1 when their filter is dropped. @AV12FunId at index 0 is
			// always used.
			short[] GXv_int1 = new short[3];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [FunAId], [FunAL], [FunId], [FunAValor] FROM [FunAtrVa] WITH (UPDLOCK)";
			AddWhere(sWhereString, "([FunId] = @AV12FunId)");
			if ( ! ( (0==AV13FunAl) ) )
			{
				AddWhere(sWhereString, "([FunAL] = @AV13FunAl)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! ( (0==AV14FunAId) ) )
			{
				AddWhere(sWhereString, "([FunAId] = @AV14FunAId)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// The returned array holds the SQL text at index 0 and the omit flags at index 1.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [FunId]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 2 :
						// The six constraints are cast in the order dynParam supplied them in
						// executePrivate: four shorts, then two ints. Other cursors fall back to
						// the base class.
						return conditional_P004Q4(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
	}

}
