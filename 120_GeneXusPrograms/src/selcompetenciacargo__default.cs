/*
 * Defines three SQL Server cursors for the data layer. H00482 lists CoGrupo rows by name, H00483
 * reads CoDiccio rows joined to their CoGrupo with optional filters, and H00484 counts rows under
 * the same filters. getDynamicStatement routes the seven constraint values for the two filtered
 * cursors to the conditional_ builders, which return the SQL text and a parameter flag array.
 * cursorDefinitions fills the static def array, getCursors wraps each entry in a ForEachCursor,
 * and getResults copies each fetched row into buffers chosen by cursor index.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	public class selcompetenciacargo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Each optional clause is added only when its filter is set. The returned short array
		/// marks with 1 each ParDef of prmH00483 whose clause was left out, in the same order.
		/// Example: an empty name, CoGId 5 and activas "A" give clauses on CoGId and CoCActiva,
		/// with flags {1, 0}.
		/// </summary>
		protected Object[] conditional_H00483(GeneXus.Application.IGxContext context, string AV7CoCNom ,
															   short AV9CoGId ,
															   string AV5activas ,
															   string A1254CoCNom ,
															   string AV8CoCNomB ,
															   short A1257CoGId ,
															   bool A1259CoCActiva )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short [2] ;
			Object[] GXv_Object2 = new Object [2] ;
			// NOLOCK reads both tables without taking shared locks, so uncommitted rows can
			// appear.
			scmdbuf = "SELECT T1.[CoCActiva], T1.[CoGId], T1.[CoCId], T2.[CoGNom], T1.[CoCNom] FROM ([CoDiccio] T1 WITH (NOLOCK) INNER JOIN [CoGrupo] T2 WITH (NOLOCK) ON T2.[CoGId] = T1.[CoGId])";
			// The test looks at AV7CoCNom, but the clause binds @lV8CoCNomB, whose value comes
			// from the caller.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7CoCNom)) )
			{
				AddWhere(sWhereString, "(T1.[CoCNom] like @lV8CoCNomB)");
			}
			else
			{
				GXv_int1[0] = 1;
			}
			if ( ! (0==AV9CoGId) )
			{
				AddWhere(sWhereString, "(T1.[CoGId] = @AV9CoGId)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// "A" keeps active rows, "I" keeps inactive ones, and any other value applies no
			// activity filter.
			if ( StringUtil.StrCmp(AV5activas, "A") == 0 )
			{
				AddWhere(sWhereString, "(T1.[CoCActiva] = 1)");
			}
			if ( StringUtil.StrCmp(AV5activas, "I") == 0 )
			{
				AddWhere(sWhereString, "(Not T1.[CoCActiva] = 1)");
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[CoCNom]";
			// FAST 11 asks SQL Server to optimize for returning the first 11 rows quickly.
			scmdbuf = scmdbuf + " OPTION (FAST 11)";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// This uses the same filters and flags as conditional_H00483 but has no ORDER BY or hint,
		/// so the count covers the rows that the listing reads.
		/// </summary>
		protected Object[] conditional_H00484(GeneXus.Application.IGxContext context, string AV7CoCNom ,
															   short AV9CoGId ,
															   string AV5activas ,
															   string A1254CoCNom ,
															   string AV8CoCNomB ,
															   short A1257CoGId ,
															   bool A1259CoCActiva )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short [2] ;
			Object[] GXv_Object4 = new Object [2] ;
			scmdbuf = "SELECT COUNT(*) FROM ([CoDiccio] T1 WITH (NOLOCK) INNER JOIN [CoGrupo] T2 WITH (NOLOCK) ON T2.[CoGId] = T1.[CoGId])";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7CoCNom)) )
			{
				AddWhere(sWhereString, "(T1.[CoCNom] like @lV8CoCNomB)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			if ( ! (0==AV9CoGId) )
			{
				AddWhere(sWhereString, "(T1.[CoGId] = @AV9CoGId)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			if ( StringUtil.StrCmp(AV5activas, "A") == 0 )
			{
				AddWhere(sWhereString, "(T1.[CoCActiva] = 1)");
			}
			if ( StringUtil.StrCmp(AV5activas, "I") == 0 )
			{
				AddWhere(sWhereString, "(Not T1.[CoCActiva] = 1)");
			}
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   GeneXus.Application.IGxContext context ,
													   Object [] dynConstraints )
		{
			// Cursors 1 and 2 are the positions of H00483 and H00484 in def. The constraint values
			// must arrive in this order and with these types, or the casts throw
			// InvalidCastException.
			switch ( cursor )
			{
					case 1 :
					return conditional_H00483(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (bool)dynConstraints[6] );
					case 2 :
					return conditional_H00484(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (bool)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[]{ new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and shared by every
			// instance.
			if ( def == null )
			{
				 Object[] prmH00482;
				 prmH00482 = new Object[] {
				};
				 Object[] prmH00483;
				 // The parameter order, name first and group id second, matches the flag array
				 // indexes built by the conditional_ methods.
				 prmH00483 = new Object[] {
				new ParDef("@lV8CoCNomB",GXType.NVarChar,50,0) ,
				new ParDef("@AV9CoGId",GXType.Int16,4,0)
				};
				 Object[] prmH00484;
				 prmH00484 = new Object[] {
				new ParDef("@lV8CoCNomB",GXType.NVarChar,50,0) ,
				new ParDef("@AV9CoGId",GXType.Int16,4,0)
				};
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00482", "SELECT [CoGId], [CoGNom] FROM [CoGrupo] WITH (NOLOCK) ORDER BY [CoGNom] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00482, 0,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00483", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00483, 11,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00484", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00484, 1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column ordinals are 1-based and follow the SELECT list order. Each buffer's element
			// type must match its read; for example, cursor 1 reads CoCId into an int array.
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
					case 1 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 50);
					break;
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

	}

}
