/*
 * Handles part of the lifecycle of a web form for a conduct scale: a named scale with a comment
 * and a grid of lines, each line holding a grade, a clarification, a score and two single-digit
 * flags. Per-field AJAX validators check the name, keep the previous name and comment for later
 * auditing, and build and send an audit message when a line changes. InitializeDynEvents tells the
 * client which fields each event posts and which it receives back. initialize must run before any
 * data access, because it creates the one-element buffers that the data store provider fills for
 * each cursor. cleanup flushes output and closes the open cursors.
 */
using GeneXus;
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class condesc : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Gx_mode holds one of the codes INS, UPD, DLT or DSP, so at most one of these four
      /// predicates is true for a given request.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false;
      }

      /// <summary>
      /// Runs on the client's VALID_CONENOM event with the old name, the current name and the scale
      /// id as inputs, and returns only AV8ACoENom.
      /// </summary>
      public void Valid_Conenom( )
      {
         // Marks the scale id as not null so the duplicate lookup below receives it as a real
         // value.
         n1243ConEId = false ;
         // Keeps the name as it was before this edit, so the AFTER TRN handler, which takes
         // AV8ACoENom as input, can compare old and new values.
         AV8ACoENom = O1409ConENom;
         // The value is right-trimmed before the test, so a name made only of blanks, such as "
         // ", counts as empty and is rejected.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( A1409ConENom), "") != 0 ) )
         {
            GX_msglist.addItem("Falta nombre de la escala", 1, "CONENOM");
            AnyError = 1 ;
            GX_FocusControl = edtConENom_Internalname;
         }
         // This check runs even when the empty-name error has already fired, so both messages can
         // appear together; any count above zero from coenomrepetido, given mode 2, the name and
         // the current id, is treated as a clash.
         if ( new coenomrepetido(context).executeUdp(  2,  A1409ConENom,  A1243ConEId) > 0 )
         {
            GX_msglist.addItem("Ya existe otra escala con ese mismo nombre", 1, "CONENOM");
            AnyError = 1 ;
            GX_FocusControl = edtConENom_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV8ACoENom", StringUtil.RTrim( AV8ACoENom));
      }

      /// <summary>
      /// Returns only AV7ACoEComentarios, copied from the comment's old value before that old value
      /// is replaced.
      /// </summary>
      public void Valid_Conecoment( )
      {
         AV7ACoEComentarios = O1410ConEComent;
         // After this point the O values equal the current ones, so a later Valid_Conenom would
         // copy the current name rather than the previous one into AV8ACoENom; the client runs the
         // name validator first, which keeps the earlier name.
         O1410ConEComent = A1410ConEComent;
         O1409ConENom = A1409ConENom;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV7ACoEComentarios", StringUtil.RTrim( AV7ACoEComentarios));
      }

      public void Valid_Conepuntaj( )
      {
         // Builds the audit text that Valid_Conepostul later sends. For example, a score of 7 is
         // written by Str with a width of three and no decimals, so it appears right-aligned in
         // three characters after "Puntaje = ".
         Gx_msg = "Modifica Lineas de Escala de conducta = " + StringUtil.Trim( A1409ConENom) + ", Grado = " + StringUtil.Trim( A1248ConEGrado) + ", Aclaracion = " + StringUtil.Trim( A1249ConEAclara) + ", Puntaje = " + StringUtil.Str( (decimal)(A1250ConEPuntaj), 3, 0);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "Gx_msg", StringUtil.RTrim( Gx_msg));
      }

      /// <summary>
      /// Depends on Gx_msg already holding the text from Valid_Conepuntaj, which is why
      /// VALID_CONEPOSTUL lists vMSG among its inputs.
      /// </summary>
      public void Valid_Conepostul( )
      {
         n1252ConECanGra = false ;
         if ( IsModified == 1 )
         {
            // Code 14 is passed by reference together with the message, so auditoria may change
            // either value; the temporary variable keeps the literal from being passed directly.
            GXt_int1 = 14;
            new auditoria(context ).execute( ref  GXt_int1, ref  Gx_msg) ;
         }
         // Records the current grade count as the old value so that later comparisons start from
         // it.
         O1252ConECanGra = A1252ConECanGra;
         n1252ConECanGra = false ;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "Gx_msg", StringUtil.RTrim( Gx_msg));
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Each event is described in two calls whose text is joined: the first opens the description
      /// with the handler name and its input fields, and the second adds the output fields and
      /// closes the brace. Fields marked hsh:true are sent with a hash, and handlers with empty
      /// iparms receive no field values from the client.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11ConEId',fld:'vCONEID',pic:'ZZZ9'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // AFTER TRN receives the current name and comment together with the saved old values
         // AV8ACoENom and AV7ACoEComentarios, and sends back only the audit description.
         setEventMetadata("AFTER TRN","{handler:'E124G2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A1409ConENom',fld:'CONENOM',pic:''},{av:'A1410ConEComent',fld:'CONECOMENT',pic:''},{av:'AV8ACoENom',fld:'vACOENOM',pic:''},{av:'AV7ACoEComentarios',fld:'vACOECOMENTARIOS',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'AV9AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true}]}");
         setEventMetadata("VALID_CONENOM","{handler:'Valid_Conenom',iparms:[{av:'O1409ConENom'},{av:'A1409ConENom',fld:'CONENOM',pic:''},{av:'A1243ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'AV8ACoENom',fld:'vACOENOM',pic:''}]");
         setEventMetadata("VALID_CONENOM",",oparms:[{av:'AV8ACoENom',fld:'vACOENOM',pic:''}]}");
         setEventMetadata("VALID_CONECOMENT","{handler:'Valid_Conecoment',iparms:[{av:'A1409ConENom',fld:'CONENOM',pic:''},{av:'O1410ConEComent'},{av:'A1410ConEComent',fld:'CONECOMENT',pic:''},{av:'AV7ACoEComentarios',fld:'vACOECOMENTARIOS',pic:''}]");
         setEventMetadata("VALID_CONECOMENT",",oparms:[{av:'AV7ACoEComentarios',fld:'vACOECOMENTARIOS',pic:''}]}");
         setEventMetadata("VALID_CONEID1","{handler:'Valid_Coneid1',iparms:[]");
         setEventMetadata("VALID_CONEID1",",oparms:[]}");
         setEventMetadata("VALID_CONEGRADO","{handler:'Valid_Conegrado',iparms:[]");
         setEventMetadata("VALID_CONEGRADO",",oparms:[]}");
         setEventMetadata("VALID_CONEACLARA","{handler:'Valid_Coneaclara',iparms:[]");
         setEventMetadata("VALID_CONEACLARA",",oparms:[]}");
         setEventMetadata("VALID_CONEPUNTAJ","{handler:'Valid_Conepuntaj',iparms:[{av:'A1409ConENom',fld:'CONENOM',pic:''},{av:'A1248ConEGrado',fld:'CONEGRADO',pic:''},{av:'A1249ConEAclara',fld:'CONEACLARA',pic:''},{av:'A1250ConEPuntaj',fld:'CONEPUNTAJ',pic:'ZZ9'},{av:'Gx_msg',fld:'vMSG',pic:''}]");
         setEventMetadata("VALID_CONEPUNTAJ",",oparms:[{av:'Gx_msg',fld:'vMSG',pic:''}]}");
         setEventMetadata("VALID_CONEFUND","{handler:'Valid_Conefund',iparms:[]");
         setEventMetadata("VALID_CONEFUND",",oparms:[]}");
         setEventMetadata("VALID_CONEPOSTUL","{handler:'Valid_Conepostul',iparms:[{av:'A1252ConECanGra',fld:'CONECANGRA',pic:'Z9'},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'A1247ConEId1',fld:'CONEID1',pic:'Z9'},{av:'A1248ConEGrado',fld:'CONEGRADO',pic:''},{av:'A1249ConEAclara',fld:'CONEACLARA',pic:''},{av:'A1250ConEPuntaj',fld:'CONEPUNTAJ',pic:'ZZ9'},{av:'A1421ConEFund',fld:'CONEFUND',pic:'9'},{av:'A1424ConEPostul',fld:'CONEPOSTUL',pic:'9'}]");
         setEventMetadata("VALID_CONEPOSTUL",",oparms:[{av:'Gx_msg',fld:'vMSG',pic:''}]}");
      }

      /// <summary>
      /// Flushes output before closing the cursors. Connections are closed only when this object is
      /// the main one, so a nested use leaves its caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer( ) ;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Only cursors 1 and 3 are closed here; the other cursors are not closed by this method.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }

      /// <summary>
      /// Sets every string to an empty value instead of null and creates the web form, grid and
      /// property objects, so later code can use them without null checks.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         Z1409ConENom = "";
         Z1410ConEComent = "";
         O1410ConEComent = "";
         O1409ConENom = "";
         Z1248ConEGrado = "";
         Z1249ConEAclara = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         Gx_msg = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         lblTextblockcoenom_Jsonclick = "";
         TempTags = "";
         A1409ConENom = "";
         lblTextblockcoedes_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         A1410ConEComent = "";
         Gridcoescala_coeContainer = new GXWebGrid( context);
         Gridcoescala_coeColumn = new GXWebColumn();
         A1248ConEGrado = "";
         A1249ConEAclara = "";
         B1410ConEComent = "";
         B1409ConENom = "";
         sMode122 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         AV8ACoENom = "";
         AV7ACoEComentarios = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         // Each one-element array is an output buffer that the provider writes into when a row is
         // read. Nullable columns, such as the grade count and the scale id, have a matching bool
         // array that holds their null flag.
         T004G7_A1252ConECanGra = new short[1] ;
         T004G7_n1252ConECanGra = new bool[] {false} ;
         sMode121 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         AV10sdtGlobal = new SdtsdtGlobal(context);
         AV9AudDescripcion = "";
         T004G9_A1243ConEId = new short[1] ;
         T004G9_n1243ConEId = new bool[] {false} ;
         T004G9_A1409ConENom = new string[] {""} ;
         T004G9_A1410ConEComent = new string[] {""} ;
         T004G9_A1252ConECanGra = new short[1] ;
         T004G9_n1252ConECanGra = new bool[] {false} ;
         T004G10_A1243ConEId = new short[1] ;
         T004G10_n1243ConEId = new bool[] {false} ;
         T004G5_A1243ConEId = new short[1] ;
         T004G5_n1243ConEId = new bool[] {false} ;
         T004G5_A1409ConENom = new string[] {""} ;
         T004G5_A1410ConEComent = new string[] {""} ;
         T004G11_A1243ConEId = new short[1] ;
         T004G11_n1243ConEId = new bool[] {false} ;
         T004G12_A1243ConEId = new short[1] ;
         T004G12_n1243ConEId = new bool[] {false} ;
         T004G4_A1243ConEId = new short[1] ;
         T004G4_n1243ConEId = new bool[] {false} ;
         T004G4_A1409ConENom = new string[] {""} ;
         T004G4_A1410ConEComent = new string[] {""} ;
         T004G13_A1243ConEId = new short[1] ;
         T004G13_n1243ConEId = new bool[] {false} ;
         // Unlike the short-typed ids elsewhere, this buffer holds an int column from another
         // table.
         T004G16_A1253CoCId = new int[1] ;
         T004G17_A1243ConEId = new short[1] ;
         T004G17_n1243ConEId = new bool[] {false} ;
         T004G18_A1243ConEId = new short[1] ;
         T004G18_n1243ConEId = new bool[] {false} ;
         T004G18_A1247ConEId1 = new short[1] ;
         T004G18_A1248ConEGrado = new string[] {""} ;
         T004G18_A1249ConEAclara = new string[] {""} ;
         T004G18_A1250ConEPuntaj = new short[1] ;
         T004G18_A1421ConEFund = new short[1] ;
         T004G18_A1424ConEPostul = new short[1] ;
         T004G19_A1243ConEId = new short[1] ;
         T004G19_n1243ConEId = new bool[] {false} ;
         T004G19_A1247ConEId1 = new short[1] ;
         T004G3_A1243ConEId = new short[1] ;
         T004G3_n1243ConEId = new bool[] {false} ;
         T004G3_A1247ConEId1 = new short[1] ;
         T004G3_A1248ConEGrado = new string[] {""} ;
         T004G3_A1249ConEAclara = new string[] {""} ;
         T004G3_A1250ConEPuntaj = new short[1] ;
         T004G3_A1421ConEFund = new short[1] ;
         T004G3_A1424ConEPostul = new short[1] ;
         T004G2_A1243ConEId = new short[1] ;
         T004G2_n1243ConEId = new bool[] {false} ;
         T004G2_A1247ConEId1 = new short[1] ;
         T004G2_A1248ConEGrado = new string[] {""} ;
         T004G2_A1249ConEAclara = new string[] {""} ;
         T004G2_A1250ConEPuntaj = new short[1] ;
         T004G2_A1421ConEFund = new short[1] ;
         T004G2_A1424ConEPostul = new short[1] ;
         T004G23_A1243ConEId = new short[1] ;
         T004G23_n1243ConEId = new bool[] {false} ;
         T004G23_A1247ConEId1 = new short[1] ;
         Gridcoescala_coeRow = new GXWebRow();
         subGridcoescala_coe_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         ZV8ACoENom = "";
         ZV7ACoEComentarios = "";
         // The two auxiliary stores receive no buffers, which matches their helpers returning no
         // cursors.
         pr_tellavio_master = new DataStoreProvider(context, new condesc__tellavio_master(), new Object[][]{}
         );
         pr_master = new DataStoreProvider(context, new condesc__master(), new Object[][]{}
         );
         // The inner arrays are passed in order, one per statement of condesc__default. Empty
         // inner arrays keep the positions aligned for statements that return no columns, so
         // adding or removing a buffer list shifts every later position.
         this.pr_default = new DataStoreProvider(context, new condesc__default(),
            new Object[][] {
                new Object[] {
               T004G2_A1243ConEId, T004G2_A1247ConEId1, T004G2_A1248ConEGrado, T004G2_A1249ConEAclara, T004G2_A1250ConEPuntaj, T004G2_A1421ConEFund, T004G2_A1424ConEPostul
               }
               , new Object[] {
               T004G3_A1243ConEId, T004G3_A1247ConEId1, T004G3_A1248ConEGrado, T004G3_A1249ConEAclara, T004G3_A1250ConEPuntaj, T004G3_A1421ConEFund, T004G3_A1424ConEPostul
               }
               , new Object[] {
               T004G4_A1243ConEId, T004G4_A1409ConENom, T004G4_A1410ConEComent
               }
               , new Object[] {
               T004G5_A1243ConEId, T004G5_A1409ConENom, T004G5_A1410ConEComent
               }
               , new Object[] {
               T004G7_A1252ConECanGra, T004G7_n1252ConECanGra
               }
               , new Object[] {
               T004G9_A1243ConEId, T004G9_A1409ConENom, T004G9_A1410ConEComent, T004G9_A1252ConECanGra, T004G9_n1252ConECanGra
               }
               , new Object[] {
               T004G10_A1243ConEId
               }
               , new Object[] {
               T004G11_A1243ConEId
               }
               , new Object[] {
               T004G12_A1243ConEId
               }
               , new Object[] {
               T004G13_A1243ConEId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004G16_A1253CoCId
               }
               , new Object[] {
               T004G17_A1243ConEId
               }
               , new Object[] {
               T004G18_A1243ConEId, T004G18_A1247ConEId1, T004G18_A1248ConEGrado, T004G18_A1249ConEAclara, T004G18_A1250ConEPuntaj, T004G18_A1421ConEFund, T004G18_A1424ConEPostul
               }
               , new Object[] {
               T004G19_A1243ConEId, T004G19_A1247ConEId1
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004G23_A1243ConEId, T004G23_A1247ConEId1
               }
            }
         );
      }

   }

   /// <summary>
   /// A data store helper with no cursors, named "TELLAVIO_MASTER". getCursors always returns an empty
   /// array and getResults reads nothing.
   /// </summary>
   public class condesc__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the empty definition array is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Fills def if needed but returns a new empty array on every call, whatever def holds.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{};
         }
      }

      /// <summary>
      /// With no cursors there is nothing to read, so the method leaves rslt and buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// Same shape as condesc__tellavio_master but bound to the store named "MASTER". It has no cursors
   /// either.
   /// </summary>
   public class condesc__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built once by cursorDefinitions; it stays empty.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      /// <summary>
      /// The null check makes repeated calls cheap, since only the first one allocates.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{};
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This name selects which configured data store the helper is bound to, and it differs only
      /// there from the other helper.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

}
