/*
 * Defines the SQL statements a data-store layer runs for this program, and maps the one result
 * back to the caller. The first statement inserts a row into EscCuObj, with EsCOComen set to an
 * empty string, and returns the identity value it generated. The other four insert rows into
 * EsCuObjV. getCursors builds the definitions on its first call and wraps them. getResults copies
 * the returned identity into the caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class cv008__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; its index order is the cursor number used by
		/// getCursors and getResults.
		/// </summary>
		private static GeneXus.Data.NTier.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed; on the first call def is still null.
			cursorDefinitions();
			// Position 0 is a ForEachCursor because its statement returns a value; positions 1 to
			// 4 only write.
			return new GeneXus.Data.NTier.Cursor[] {
					new GeneXus.Data.NTier.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.UpdateCursor(def[1])
					,new GeneXus.Data.NTier.UpdateCursor(def[2])
					,new GeneXus.Data.NTier.UpdateCursor(def[3])
					,new GeneXus.Data.NTier.UpdateCursor(def[4])
			};
		}

		private void cursorDefinitions( )
		{
			// Definitions are built on the first call and then reused.
			if ( def == null )
			{
				 Object[] prmP00BT2;
				 prmP00BT2 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@EsCONom",GeneXus.Data.GXType.NVarChar,30,0)
				};
				 Object[] prmP00BT3;
				 // Parameter order matches the VALUES placeholders; the last two are Nullable, so
				 // those columns may receive NULL.
				 prmP00BT3 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@EsCOId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVId",GeneXus.Data.GXType.Int16,2,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVAcl",GeneXus.Data.GXType.NVarChar,100,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorD",GeneXus.Data.GXType.Int16,3,0){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorH",GeneXus.Data.GXType.Int16,3,0){Nullable=true}
				};
				 Object[] prmP00BT4;
				 // Same five definitions as prmP00BT3; each insert cursor gets its own array.
				 prmP00BT4 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@EsCOId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVId",GeneXus.Data.GXType.Int16,2,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVAcl",GeneXus.Data.GXType.NVarChar,100,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorD",GeneXus.Data.GXType.Int16,3,0){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorH",GeneXus.Data.GXType.Int16,3,0){Nullable=true}
				};
				 Object[] prmP00BT5;
				 prmP00BT5 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@EsCOId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVId",GeneXus.Data.GXType.Int16,2,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVAcl",GeneXus.Data.GXType.NVarChar,100,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorD",GeneXus.Data.GXType.Int16,3,0){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorH",GeneXus.Data.GXType.Int16,3,0){Nullable=true}
				};
				 Object[] prmP00BT6;
				 prmP00BT6 = new Object[] {
				new GeneXus.Data.NTier.ParDef("@EsCOId",GeneXus.Data.GXType.Int16,4,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVId",GeneXus.Data.GXType.Int16,2,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVAcl",GeneXus.Data.GXType.NVarChar,100,0) ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorD",GeneXus.Data.GXType.Int16,3,0){Nullable=true} ,
				new GeneXus.Data.NTier.ParDef("@EsCoVPorH",GeneXus.Data.GXType.Int16,3,0){Nullable=true}
				};
				 // SELECT SCOPE_IDENTITY() returns the identity created by the preceding INSERT in
				 // the same scope, which getResults then reads.
				 def= new GeneXus.Data.NTier.CursorDef[] {
					new GeneXus.Data.NTier.CursorDef("P00BT2", "INSERT INTO [EscCuObj]([EsCONom], [EsCOComen]) VALUES(@EsCONom, ''); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmP00BT2)
					,new GeneXus.Data.NTier.CursorDef("P00BT3", "INSERT INTO [EsCuObjV]([EsCOId], [EsCoVId], [EsCoVAcl], [EsCoVPorD], [EsCoVPorH]) VALUES(@EsCOId, @EsCoVId, @EsCoVAcl, @EsCoVPorD, @EsCoVPorH)", GxErrorMask.GX_NOMASK,prmP00BT3)
					,new GeneXus.Data.NTier.CursorDef("P00BT4", "INSERT INTO [EsCuObjV]([EsCOId], [EsCoVId], [EsCoVAcl], [EsCoVPorD], [EsCoVPorH]) VALUES(@EsCOId, @EsCoVId, @EsCoVAcl, @EsCoVPorD, @EsCoVPorH)", GxErrorMask.GX_NOMASK,prmP00BT4)
					,new GeneXus.Data.NTier.CursorDef("P00BT5", "INSERT INTO [EsCuObjV]([EsCOId], [EsCoVId], [EsCoVAcl], [EsCoVPorD], [EsCoVPorH]) VALUES(@EsCOId, @EsCoVId, @EsCoVAcl, @EsCoVPorD, @EsCoVPorH)", GxErrorMask.GX_NOMASK,prmP00BT5)
					,new GeneXus.Data.NTier.CursorDef("P00BT6", "INSERT INTO [EsCuObjV]([EsCOId], [EsCoVId], [EsCoVAcl], [EsCoVPorD], [EsCoVPorH]) VALUES(@EsCOId, @EsCoVId, @EsCoVAcl, @EsCoVPorD, @EsCoVPorH)", GxErrorMask.GX_NOMASK,prmP00BT6)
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
						// Any other cursor number does nothing, since cursors 1 to 4 return no
						// rows.
						return;
			}

	}

	public cv008__default( ) : base()
	{
	}

}
}
