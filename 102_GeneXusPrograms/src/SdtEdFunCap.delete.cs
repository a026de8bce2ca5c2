/*
 * Load and Delete each build their own data-store provider over SdtEdFunCap__delete. Its cursor 0
 * checks whether a row with the three-part key exists, and cursor 1 deletes that row. Load stores
 * the key and the protected Found flag in the object's fields, and Delete reads them back. Delete
 * therefore touches the database only after a Load that found a row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// What peliminaeduplancapa asks of the enrolment of an employee in a plan's line (EdFunCap): Load
	/// reads the row of its key, Delete removes the row loaded, and Success tells whether it did (a key
	/// that has no row can't be deleted).
	/// </summary>
	public partial class SdtEdFunCap
	{
		public void Load( int AV81FunId ,
		                  long AV1512CapaCabId ,
		                  long AV1517CapaLinId )
		{
			// Cursor 0 writes the selected FunId into a one-slot buffer. Cursor 1, the delete,
			// returns no columns, so it gets an empty buffer list.
			IDataStoreProvider pr_default = new DataStoreProvider(context, new SdtEdFunCap__delete(), new Object[][] { new Object[] {EDFUNCAP2_A81FunId}, new Object[] {} });
			gxTv_SdtEdFunCap_Funid = AV81FunId;
			gxTv_SdtEdFunCap_Capacabid = AV1512CapaCabId;
			gxTv_SdtEdFunCap_Capalinid = AV1517CapaLinId;
			/* Using cursor EDFUNCAP2 */
			pr_default.execute(0, new Object[] {AV81FunId, AV1512CapaCabId, AV1517CapaLinId});
			// After the cursor opens, any status other than 101 counts as a row found, and Success
			// starts out equal to Found.
			gxTv_SdtEdFunCap_Found = (pr_default.getStatus(0) != 101);
			gxTv_SdtEdFunCap_Success = gxTv_SdtEdFunCap_Found;
			pr_default.close(0);
		}

		public void Delete( )
		{
			gxTv_SdtEdFunCap_Success = false;
			if ( ! gxTv_SdtEdFunCap_Found )
			{
				return  ;
			}
			IDataStoreProvider pr_default = new DataStoreProvider(context, new SdtEdFunCap__delete(), new Object[][] { new Object[] {EDFUNCAP2_A81FunId}, new Object[] {} });
			/* Using cursor EDFUNCAP3 */
			pr_default.execute(1, new Object[] {gxTv_SdtEdFunCap_Funid, gxTv_SdtEdFunCap_Capacabid, gxTv_SdtEdFunCap_Capalinid});
			// Status 1 is read as a failed delete; any other status sets Success to true.
			gxTv_SdtEdFunCap_Success = (pr_default.getStatus(1) != 1);
			pr_default.close(1);
			// Found is cleared, so calling Delete again without a new Load returns at once with
			// Success false.
			gxTv_SdtEdFunCap_Found = false;
		}

		protected bool gxTv_SdtEdFunCap_Found ;
		private int[] EDFUNCAP2_A81FunId = new int[1] ;
	}

	public class SdtEdFunCap__delete : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built on first use and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmEDFUNCAP2;
				prmEDFUNCAP2 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				};
				Object[] prmEDFUNCAP3;
				prmEDFUNCAP3 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@CapaCabId",GXType.Decimal,10,0) ,
				new ParDef("@CapaLinId",GXType.Decimal,10,0)
				};
				// The SELECT and the DELETE filter on the same three key columns, so the row Load
				// found is the row Delete removes.
				def= new CursorDef[] {
				    new CursorDef("EDFUNCAP2", "SELECT [FunId] FROM [EdFunCap] WHERE [FunId] = @FunId AND [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId ",true, GxErrorMask.GX_NOMASK, false, this,prmEDFUNCAP2,1, GxCacheFrequency.OFF ,true,false )
				   ,new CursorDef("EDFUNCAP3", "DELETE FROM [EdFunCap]  WHERE [FunId] = @FunId AND [CapaCabId] = @CapaCabId AND [CapaLinId] = @CapaLinId", GxErrorMask.GX_NOMASK,prmEDFUNCAP3)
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

	}

}
