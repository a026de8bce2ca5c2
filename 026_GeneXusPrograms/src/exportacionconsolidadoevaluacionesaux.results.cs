/*
 * Copies the current row of one of the export's eleven cursors into the caller's buffers.
 * getResults gets the cursor's number, a field reader positioned on a row, and the cursor's buffer
 * array. Each case writes a column, read by its 1-based position, into element 0 of a one-element
 * typed array, and that is how the value reaches the caller. A column that can be null is followed
 * by a bool buffer that holds wasNull for that column. Each cast must match the buffer's declared
 * type, or it throws InvalidCastException.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// What the export's SQL helper lacked: reading each cursor's row into the procedure's buffers,
   /// in the order of initialize's buffer lists. P00DC3's EEGId and EEGId1 come from the schema's
   /// TELLAVIO_* views, where they are a form's row number; they are kept as the short buffers
   /// that hold them, which nothing else reads. P00DC9 names CoEId1 and CoEGrado twice and not
   /// CoENA: each buffer takes the column of its name (CoENA stays as it was).
   /// </summary>
   public partial class exportacionconsolidadoevaluacionesaux__default : DataStoreHelperBase, IDataStoreHelper
   {
    /// <summary>
    /// Called once per fetched row. The reader must already be on that row, and every buffer this
    /// cursor's case touches must exist with at least one element.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor number with no case here falls through, so no buffer is written and the previous
       // row's values stay.
       switch ( cursor )
       {
             // Two columns, an int and a short, go straight to buffers 0 and 1 with no null flags.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             // A buffer's index is the column's position minus one, plus one for each null flag
             // written before it. For example, column 10 (a date) lands in buf[14], because flags
             // at buf[1], 3, 5, 11 and 13 come before it. Columns 1 and 2 are read as long and
             // narrowed to short. Column 10 is read as a date only, and column 13 as a date with
             // time.
             case 1 :
                ((short[]) buf[0])[0] = (short)rslt.getLong(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = (short)rslt.getLong(2) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4) ;
                ((short[]) buf[7])[0] = rslt.getShort(5) ;
                ((int[]) buf[8])[0] = rslt.getInt(6) ;
                ((int[]) buf[9])[0] = rslt.getInt(7) ;
                ((short[]) buf[10])[0] = rslt.getShort(8) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((short[]) buf[12])[0] = rslt.getShort(9) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(10) ;
                ((string[]) buf[15])[0] = rslt.getVarchar(11) ;
                ((string[]) buf[16])[0] = rslt.getVarchar(12) ;
                ((bool[]) buf[17])[0] = rslt.wasNull(12);
                ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13) ;
                ((short[]) buf[19])[0] = rslt.getShort(14) ;
                ((decimal[]) buf[20])[0] = rslt.getDecimal(15) ;
                ((string[]) buf[21])[0] = rslt.getVarchar(16) ;
                ((string[]) buf[22])[0] = rslt.getVarchar(17) ;
                ((string[]) buf[23])[0] = rslt.getVarchar(18) ;
                ((string[]) buf[24])[0] = rslt.getVarchar(19) ;
                ((string[]) buf[25])[0] = rslt.getVarchar(20) ;
                ((string[]) buf[26])[0] = rslt.getVarchar(21) ;
                ((short[]) buf[27])[0] = rslt.getShort(22) ;
                ((string[]) buf[28])[0] = rslt.getVarchar(23) ;
                ((string[]) buf[29])[0] = rslt.getVarchar(24) ;
                ((short[]) buf[30])[0] = rslt.getShort(25) ;
                ((bool[]) buf[31])[0] = rslt.wasNull(25);
                ((string[]) buf[32])[0] = rslt.getVarchar(26) ;
                ((bool[]) buf[33])[0] = rslt.wasNull(26);
                ((string[]) buf[34])[0] = rslt.getVarchar(27) ;
                ((bool[]) buf[35])[0] = rslt.wasNull(27);
                ((string[]) buf[36])[0] = rslt.getVarchar(28) ;
                ((bool[]) buf[37])[0] = rslt.wasNull(28);
                ((string[]) buf[38])[0] = rslt.getVarchar(29) ;
                ((bool[]) buf[39])[0] = rslt.wasNull(29);
                ((string[]) buf[40])[0] = rslt.getVarchar(30) ;
                ((bool[]) buf[41])[0] = rslt.wasNull(30);
                ((string[]) buf[42])[0] = rslt.getVarchar(31) ;
                ((bool[]) buf[43])[0] = rslt.wasNull(31);
                ((string[]) buf[44])[0] = rslt.getVarchar(32) ;
                ((bool[]) buf[45])[0] = rslt.wasNull(32);
                ((string[]) buf[46])[0] = rslt.getVarchar(33) ;
                ((bool[]) buf[47])[0] = rslt.wasNull(33);
                ((string[]) buf[48])[0] = rslt.getVarchar(34) ;
                ((bool[]) buf[49])[0] = rslt.wasNull(34);
                ((string[]) buf[50])[0] = rslt.getVarchar(35) ;
                ((bool[]) buf[51])[0] = rslt.wasNull(35);
                ((string[]) buf[52])[0] = rslt.getVarchar(36) ;
                ((bool[]) buf[53])[0] = rslt.wasNull(36);
                ((string[]) buf[54])[0] = rslt.getVarchar(37) ;
                ((bool[]) buf[55])[0] = rslt.wasNull(37);
                // Each case returns after its last column, so no case runs into the next.
                return;
             // Only column 5 may be null here; its flag sits in buf[5] and shifts column 6 to
             // buf[6].
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6) ;
                return;
             // Same columns and types as cursor 2 without the null flag, so here buf[5] is a short
             // and not a bool.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                return;
             // Column 9's null flag at buf[9] puts column 10 into buf[10]; the other columns keep
             // index = position - 1.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                ((string[]) buf[6])[0] = rslt.getVarchar(7) ;
                ((short[]) buf[7])[0] = rslt.getShort(8) ;
                ((short[]) buf[8])[0] = rslt.getShort(9) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(9);
                ((short[]) buf[10])[0] = rslt.getShort(10) ;
                return;
             // Columns 9 and 10 may be null. Their flags at buf[9] and buf[11] push column 11 to
             // buf[12].
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6) ;
                ((string[]) buf[6])[0] = rslt.getVarchar(7) ;
                ((string[]) buf[7])[0] = rslt.getVarchar(8) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(9);
                ((string[]) buf[10])[0] = rslt.getVarchar(10) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(10);
                ((int[]) buf[12])[0] = rslt.getInt(11) ;
                return;
             // Columns 5 and 6 carry null flags at buf[5] and buf[7], so column 7 goes to buf[8].
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getVarchar(6) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((int[]) buf[8])[0] = rslt.getInt(7) ;
                return;
             // Here buffer order does not follow column order. buf[3] takes column 4, buf[4]
             // column 2, buf[5] column 3 and buf[6] column 7. This case never writes buf[2], and
             // never reads columns 5 and 6.
             case 7 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(2) ;
                ((string[]) buf[5])[0] = rslt.getVarchar(3) ;
                ((string[]) buf[6])[0] = rslt.getVarchar(7) ;
                return;
             // An int, a varchar and a short, in column order, with no null flags.
             case 8 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                return;
             // Seven columns, alternating short and int types, with no null flags: index =
             // position - 1.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                return;
             // Two int columns; the smallest case.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
       }
    }

 }

}
