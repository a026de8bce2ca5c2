/*
 * Puts every field of the documentos web form into a known empty or default state and builds the
 * three data stores the form uses. initialize sets strings to "", dates to DateTime.MinValue, and
 * creates the page objects and user controls. It then creates one-element arrays that receive
 * column values. These arrays are grouped per cursor and handed to the DataStoreProvider for the
 * default store, so each cursor fills the same arrays the page later reads. The two helper classes
 * below define stores with no cursors. They only report an empty cursor list and their store name.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class documentos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any other member reads these fields, since most of them start as null.
      /// After it returns, no string field listed here is null and no date field holds anything but
      /// DateTime.MinValue until the page assigns one.
      /// </summary>
      public override void initialize( )
      {
         // The Z-, O- and A-prefixed copies of the same column all start empty, so a comparison
         // between them sees no difference until a value is loaded.
         sPrefix = "";
         wcpOGx_mode = "";
         Z1378DocControl = "";
         Z1148DocNro = "";
         Z1149DocCat = "";
         // DateTime.MinValue serves as the empty date for every date field here, because DateTime
         // cannot be null.
         Z1150DocVto = DateTime.MinValue;
         Z1157PaiDocId = "";
         O1378DocControl = "";
         O1150DocVto = DateTime.MinValue;
         O1149DocCat = "";
         O1148DocNro = "";
         O1157PaiDocId = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1158PaiDocNom = "";
         h1157PaiDocId = "";
         A1157PaiDocId = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm per initialization, so no form state carries over from an earlier use
         // of the object.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1378DocControl = "";
         sStyleString = "";
         lblTextblockdocid_Jsonclick = "";
         TempTags = "";
         lblTextblockpaiid_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgHelppais_Jsonclick = "";
         lblTextblockdocnro_Jsonclick = "";
         A1148DocNro = "";
         lblTextblockdoccat_Jsonclick = "";
         A1149DocCat = "";
         lblTextblockdocvto_Jsonclick = "";
         A1150DocVto = DateTime.MinValue;
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttButton1_Jsonclick = "";
         // The message user control is created here, and its Gxui_message1_* properties further
         // down all start as empty strings.
         ucGxui_message1 = new GeneXus.WebControls.GXUserControl();
         AV13ExisteDoc = "";
         AV20Ok = "";
         AV9Texto = "";
         A1156TDocVto = "";
         AV18APaiDocID = "";
         AV16ADocNro = "";
         AV14ADocCat = "";
         AV17ADocVto = DateTime.MinValue;
         // AV15ADocControla is the only AV field given a non-empty start value. It begins as "S"
         // while its neighbours begin empty.
         AV15ADocControla = "S";
         A1154TDocDes = "";
         Gxui_message1_Objectcall = "";
         Gxui_message1_Class = "";
         Gxui_message1_Show = "";
         Gxui_message1_Message = "";
         Gxui_message1_Icon = "";
         Gxui_message1_Cls = "";
         // Starts with an empty property set, so no hidden value is listed until the page adds
         // one.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode103 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXEncryptionTmp = "";
         AV22Window = new GXWindow();
         AV12DocVtoDLT = DateTime.MinValue;
         GXt_char2 = "";
         GXt_char3 = "";
         AV21TextoAudt = "";
         Z1154TDocDes = "";
         Z1156TDocVto = "";
         Z1158PaiDocNom = "";
         // Each T-prefixed array has exactly one slot and acts as the landing place for one column
         // of one cursor's current row. Each n-prefixed bool array sits beside the value array of
         // the same column. It is listed right after that array in the buffer groups below.
         T00324_A81FunId = new int[1] ;
         T00325_A1154TDocDes = new string[] {""} ;
         T00325_A1155TDocObl = new short[1] ;
         T00325_A1156TDocVto = new string[] {""} ;
         T00327_A1147DocId = new short[1] ;
         T00327_A1378DocControl = new string[] {""} ;
         T00327_A1154TDocDes = new string[] {""} ;
         T00327_A1155TDocObl = new short[1] ;
         T00327_A1156TDocVto = new string[] {""} ;
         T00327_A1158PaiDocNom = new string[] {""} ;
         T00327_A1148DocNro = new string[] {""} ;
         T00327_A1149DocCat = new string[] {""} ;
         T00327_n1149DocCat = new bool[] {false} ;
         T00327_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
         T00327_n1150DocVto = new bool[] {false} ;
         T00327_A81FunId = new int[1] ;
         T00327_A1153TDocId = new short[1] ;
         T00327_A1157PaiDocId = new string[] {""} ;
         T00327_n1157PaiDocId = new bool[] {false} ;
         T00328_A1158PaiDocNom = new string[] {""} ;
         T00328_A1157PaiDocId = new string[] {""} ;
         T00328_n1157PaiDocId = new bool[] {false} ;
         T00329_A1158PaiDocNom = new string[] {""} ;
         T00329_A1157PaiDocId = new string[] {""} ;
         T00329_n1157PaiDocId = new bool[] {false} ;
         T00326_A1158PaiDocNom = new string[] {""} ;
         T003210_A1154TDocDes = new string[] {""} ;
         T003210_A1155TDocObl = new short[1] ;
         T003210_A1156TDocVto = new string[] {""} ;
         T003211_A1158PaiDocNom = new string[] {""} ;
         T003212_A81FunId = new int[1] ;
         T003212_A1147DocId = new short[1] ;
         T00323_A1147DocId = new short[1] ;
         T00323_A1378DocControl = new string[] {""} ;
         T00323_A1148DocNro = new string[] {""} ;
         T00323_A1149DocCat = new string[] {""} ;
         T00323_n1149DocCat = new bool[] {false} ;
         T00323_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
         T00323_n1150DocVto = new bool[] {false} ;
         T00323_A81FunId = new int[1] ;
         T00323_A1153TDocId = new short[1] ;
         T00323_A1157PaiDocId = new string[] {""} ;
         T00323_n1157PaiDocId = new bool[] {false} ;
         T003213_A81FunId = new int[1] ;
         T003213_A1147DocId = new short[1] ;
         T003214_A81FunId = new int[1] ;
         T003214_A1147DocId = new short[1] ;
         T003215_A1158PaiDocNom = new string[] {""} ;
         T003215_A1157PaiDocId = new string[] {""} ;
         T003215_n1157PaiDocId = new bool[] {false} ;
         T00322_A1147DocId = new short[1] ;
         T00322_A1378DocControl = new string[] {""} ;
         T00322_A1148DocNro = new string[] {""} ;
         T00322_A1149DocCat = new string[] {""} ;
         T00322_n1149DocCat = new bool[] {false} ;
         T00322_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
         T00322_n1150DocVto = new bool[] {false} ;
         T00322_A81FunId = new int[1] ;
         T00322_A1153TDocId = new short[1] ;
         T00322_A1157PaiDocId = new string[] {""} ;
         T00322_n1157PaiDocId = new bool[] {false} ;
         T003219_A1154TDocDes = new string[] {""} ;
         T003219_A1155TDocObl = new short[1] ;
         T003219_A1156TDocVto = new string[] {""} ;
         T003220_A1158PaiDocNom = new string[] {""} ;
         T003221_A81FunId = new int[1] ;
         T003221_A1147DocId = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i1378DocControl = "";
         // Both collections start empty and are filled later for dynamic controls. They are
         // created here so they are never null.
         gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
         gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
         gxwrpcisep = "";
         T003222_A1153TDocId = new short[1] ;
         T003222_A1154TDocDes = new string[] {""} ;
         l1158PaiDocNom = "";
         T003223_A1158PaiDocNom = new string[] {""} ;
         T003224_A1158PaiDocNom = new string[] {""} ;
         T003224_A1157PaiDocId = new string[] {""} ;
         T003224_n1157PaiDocId = new bool[] {false} ;
         T003225_A1153TDocId = new short[1] ;
         T003225_A1154TDocDes = new string[] {""} ;
         T003226_A1158PaiDocNom = new string[] {""} ;
         T003226_A1157PaiDocId = new string[] {""} ;
         T003226_n1157PaiDocId = new bool[] {false} ;
         // The ZV and Zh copies start with the same empties as their AV and h counterparts, so a
         // comparison between the pairs shows no change at first.
         ZV18APaiDocID = "";
         Zh1157PaiDocId = "";
         ZV16ADocNro = "";
         ZV14ADocCat = "";
         ZV17ADocVto = DateTime.MinValue;
         // The empty Object[][] matches documentos__tellavio_master, whose getCursors returns no
         // cursors, so there are no buffers to bind.
         this.pr_tellavio_master = new GeneXus.Data.NTier.DataStoreProvider( context, new GeneXus.Programs.documentos__tellavio_master(),
            new Object[][] {
            }
         );
         // Same arrangement as the store above, with an empty buffer list for a helper that
         // defines no cursors.
         this.pr_master = new GeneXus.Data.NTier.DataStoreProvider( context, new GeneXus.Programs.documentos__master(),
            new Object[][] {
            }
         );
         // Each inner Object[] lists the arrays filled by one cursor of documentos__default, in
         // cursor order. The first group is 11 arrays, DocId through n1157PaiDocId. There are 25
         // groups in all. The three empty groups after the T003215 group give no buffers to their
         // positions, which keeps the T003219 group and later groups at their places. Inserting,
         // removing or reordering a group shifts every group after it.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.documentos__default(),
            new Object[][] {
                new Object[] {
               T00322_A1147DocId, T00322_A1378DocControl, T00322_A1148DocNro, T00322_A1149DocCat, T00322_n1149DocCat, T00322_A1150DocVto, T00322_n1150DocVto, T00322_A81FunId, T00322_A1153TDocId, T00322_A1157PaiDocId,
               T00322_n1157PaiDocId
               }
               , new Object[] {
               T00323_A1147DocId, T00323_A1378DocControl, T00323_A1148DocNro, T00323_A1149DocCat, T00323_n1149DocCat, T00323_A1150DocVto, T00323_n1150DocVto, T00323_A81FunId, T00323_A1153TDocId, T00323_A1157PaiDocId,
               T00323_n1157PaiDocId
               }
               , new Object[] {
               T00324_A81FunId
               }
               , new Object[] {
               T00325_A1154TDocDes, T00325_A1155TDocObl, T00325_A1156TDocVto
               }
               , new Object[] {
               T00326_A1158PaiDocNom
               }
               , new Object[] {
               T00327_A1147DocId, T00327_A1378DocControl, T00327_A1154TDocDes, T00327_A1155TDocObl, T00327_A1156TDocVto, T00327_A1158PaiDocNom, T00327_A1148DocNro, T00327_A1149DocCat, T00327_n1149DocCat, T00327_A1150DocVto,
               T00327_n1150DocVto, T00327_A81FunId, T00327_A1153TDocId, T00327_A1157PaiDocId, T00327_n1157PaiDocId
               }
               , new Object[] {
               T00328_A1158PaiDocNom, T00328_A1157PaiDocId
               }
               , new Object[] {
               T00329_A1158PaiDocNom, T00329_A1157PaiDocId
               }
               , new Object[] {
               T003210_A1154TDocDes, T003210_A1155TDocObl, T003210_A1156TDocVto
               }
               , new Object[] {
               T003211_A1158PaiDocNom
               }
               , new Object[] {
               T003212_A81FunId, T003212_A1147DocId
               }
               , new Object[] {
               T003213_A81FunId, T003213_A1147DocId
               }
               , new Object[] {
               T003214_A81FunId, T003214_A1147DocId
               }
               , new Object[] {
               T003215_A1158PaiDocNom, T003215_A1157PaiDocId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003219_A1154TDocDes, T003219_A1155TDocObl, T003219_A1156TDocVto
               }
               , new Object[] {
               T003220_A1158PaiDocNom
               }
               , new Object[] {
               T003221_A81FunId, T003221_A1147DocId
               }
               , new Object[] {
               T003222_A1153TDocId, T003222_A1154TDocDes
               }
               , new Object[] {
               T003223_A1158PaiDocNom
               }
               , new Object[] {
               T003224_A1158PaiDocNom, T003224_A1157PaiDocId
               }
               , new Object[] {
               T003225_A1153TDocId, T003225_A1154TDocDes
               }
               , new Object[] {
               T003226_A1158PaiDocNom, T003226_A1157PaiDocId
               }
            }
         );
         // These run after the provider setup and override earlier values. DocControl was set to
         // "" in the Z, O, A and i copies above. After these four lines, all four hold "S".
         Z81FunId = 0;
         A81FunId = 0;
         Z1378DocControl = "S";
         O1378DocControl = "S";
         A1378DocControl = "S";
         i1378DocControl = "S";
      }
   }
   /// <summary>
   /// Helper for the store named "TELLAVIO_MASTER" that defines no cursors. getCursors always returns
   /// an empty array.
   /// </summary>
   public class documentos__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper shares one definition array.
      /// </summary>
      private static GeneXus.Data.NTier.CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         // Called only to make sure def exists. The result is an empty Cursor array whatever def
         // holds.
         cursorDefinitions( );
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         // Only the first call that finds def null allocates it. Later calls leave the zero-length
         // array in place.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.CursorDef[ 0] ;
         }
      }

      /// <summary>
      /// With no cursors defined, there is no result row to copy into buf, so the body does
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Identifies this helper's store as "TELLAVIO_MASTER".
      /// </summary>
      public override String getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      public documentos__tellavio_master( )
      {
      }

      /// <summary>
      /// Satisfies the interface member explicitly and passes all three arguments unchanged to
      /// DataStoreHelperBase.setParameters.
      /// </summary>
      void IDataStoreHelper. setParameters(int a, IFieldSetter b, Object [] c)  { base.setParameters(a, b, c); } 
   }
   /// <summary>
   /// Helper for the store named "MASTER" with the same shape as documentos__tellavio_master. It
   /// defines no cursors, so getCursors always returns an empty array.
   /// </summary>
   public class documentos__master : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances through static storage. It stays null until the first getCursors
      /// call.
      /// </summary>
      private static GeneXus.Data.NTier.CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         // Runs the lazy setup of def, then returns a new empty array on every call.
         cursorDefinitions( );
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         // The guard makes the zero-length allocation happen once. Any later call sees def already
         // set.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.CursorDef[ 0] ;
         }
      }

      /// <summary>
      /// Empty because there is no cursor whose columns could be read into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         // The store name that sets this helper apart from documentos__tellavio_master.
         return "MASTER";
      }

      public documentos__master( )
      {
      }

      /// <summary>
      /// Explicit interface implementation that forwards straight to the base class with the same
      /// arguments.
      /// </summary>
      void IDataStoreHelper. setParameters(int a, IFieldSetter b, Object [] c)  { base.setParameters(a, b, c); } 
   }
}
