/*
 * Synchronizes address data in two directions, chosen by the first argument. With "GH", each
 * record from the first cursor gets its address parts joined into one string, and its locality and
 * department text are matched against department and locality tables. Matching uses an upper-case,
 * accent-stripped exact comparison, and the joined string plus any matched locality id are written
 * back. Any other value reads the record for the given id, splits the joined string back into the
 * separate parts and copies the linked locality and department names over the text fields. The
 * subroutines pass their inputs and results through shared instance fields, and cleanup commits in
 * both branches.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class sincgh : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections itself.
      /// </summary>
      public sincgh( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = (IGxDataStore)context.GetDataStore("Master");
		dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, and IsMain is
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public sincgh( IGxContext context )
	{
		this.context = context;
		IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
	}

      /// <summary>
      /// Runs synchronously. Both arguments are copied into fields before initialize and copied
      /// back afterwards, so any change the run makes reaches the caller.
      /// </summary>
      public void execute( ref string aP0_Desde ,
                           ref int aP1_FunId )
      {
         this.AV18Desde = aP0_Desde;
         this.AV10FunId = aP1_FunId;
         initialize();
         executePrivate();
         aP0_Desde=this.AV18Desde;
         aP1_FunId=this.AV10FunId;
      }

      /// <summary>
      /// Passes the aP1_FunId field as the id argument, so the run uses that field's current value.
      /// It returns AV10FunId after execute has copied it back.
      /// </summary>
      public int executeUdp( ref string aP0_Desde )
      {
         execute(ref aP0_Desde, ref aP1_FunId);
         return AV10FunId ;
      }

      /// <summary>
      /// Queues the run on the thread pool on a new instance with its own context, then returns at
      /// once. The ref arguments receive this instance's fields, not results of the background run.
      /// </summary>
      public void executeSubmit( ref string aP0_Desde ,
                                 ref int aP1_FunId )
      {
         sincgh objsincgh;
         objsincgh = new sincgh();
         objsincgh.AV18Desde = aP0_Desde;
         objsincgh.AV10FunId = aP1_FunId;
         objsincgh.context.SetSubmitInitialConfig(context);
         objsincgh.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objsincgh);
         aP0_Desde=this.AV18Desde;
         aP1_FunId=this.AV10FunId;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log under "PlanCapacitacion",
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((sincgh)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // StrCmp gives an exact match, so only "GH" selects the bulk composing pass. Every other
         // value, including empty, selects the single-record reverse pass.
         if ( StringUtil.StrCmp(AV18Desde, "GH") == 0 )
         {
            /* Using cursor P00AE2 */
            pr_default.execute(0);
            // Status 101 marks the end of the cursor. Each pass copies the fetched row out of the
            // one-element buffers before working on it.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A496FunDomici1 = P00AE2_A496FunDomici1[0] ;
               n496FunDomici1 = P00AE2_n496FunDomici1[0] ;
               A497FunDomici2 = P00AE2_A497FunDomici2[0] ;
               n497FunDomici2 = P00AE2_n497FunDomici2[0] ;
               A498FunNroCall = P00AE2_A498FunNroCall[0] ;
               n498FunNroCall = P00AE2_n498FunNroCall[0] ;
               A499FunNroDept = P00AE2_A499FunNroDept[0] ;
               n499FunNroDept = P00AE2_n499FunNroDept[0] ;
               A1121FunDomici3 = P00AE2_A1121FunDomici3[0] ;
               n1121FunDomici3 = P00AE2_n1121FunDomici3[0] ;
               A501FunLocalid = P00AE2_A501FunLocalid[0] ;
               n501FunLocalid = P00AE2_n501FunLocalid[0] ;
               A502FunDepto = P00AE2_A502FunDepto[0] ;
               n502FunDepto = P00AE2_n502FunDepto[0] ;
               A1130LclDomId = P00AE2_A1130LclDomId[0] ;
               n1130LclDomId = P00AE2_n1130LclDomId[0] ;
               A81FunId = P00AE2_A81FunId[0] ;
               // Joins the parts, skipping any that is blank after RTrim. For example "Calle A",
               // "", "1234", "5" gives "Calle A N° 1234 apto 5"; with only the first part set, the
               // result is that part trimmed.
               AV15FunDomici3 = "";
               AV15FunDomici3 = StringUtil.Trim( A496FunDomici1);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A497FunDomici2)) )
               {
                  AV15FunDomici3 = AV15FunDomici3 + " " + StringUtil.Trim( A497FunDomici2);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A498FunNroCall)) )
               {
                  AV15FunDomici3 = AV15FunDomici3 + " N° " + StringUtil.Trim( A498FunNroCall);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A499FunNroDept)) )
               {
                  AV15FunDomici3 = AV15FunDomici3 + " apto " + StringUtil.Trim( A499FunNroDept);
               }
               // Clearing the null indicator makes the update write the joined value rather than
               // NULL.
               A1121FunDomici3 = AV15FunDomici3;
               n1121FunDomici3 = false;
               // The trimmed locality and department text go into the fields that S124 and S145
               // read and normalize.
               AV11FunLocalidad = StringUtil.Trim( A501FunLocalid);
               AV9FunDepto = StringUtil.Trim( A502FunDepto);
               // S131 sets AV14DptId and AV17OkDepto. S111 runs only when a department matched,
               // because it looks up localities of AV14DptId.
               S131 ();
               // If a subroutine asks to stop, the record loop ends here: the cursor is closed,
               // cleanup commits what was already written, and the method returns.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               if ( AV17OkDepto == 1 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  // Only a matched locality replaces A1130LclDomId; otherwise the value read from
                  // the row is written back unchanged.
                  if ( AV16Ok == 1 )
                  {
                     A1130LclDomId = AV12LclDomId;
                     n1130LclDomId = false;
                  }
               }
               /* Using cursor P00AE3 */
               pr_default.execute(1, new Object[] {n1121FunDomici3, A1121FunDomici3, n1130LclDomId, A1130LclDomId, A81FunId});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("Funciona");
               pr_default.readNext(0);
               /* End For each line */
            }
            pr_default.close(0);
            // If no session cookie exists, one is created holding the encryption key encrypted
            // with the server key. Decrypting it yields GXKey, which encrypts the popup query
            // string.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // The popup parameters are a title, a message and "S", each URL-encoded and separated
            // by commas. A 6-character checksum is appended before the string is encrypted.
            GXEncryptionTmp = "msgbox.aspx" + GXUtil.UrlEncode(StringUtil.RTrim("Actualizacion")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Actualizacion de datos finalizada")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("msgbox.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {});
         }
         else
         {
            /* Using cursor P00AE4 */
            pr_default.execute(2, new Object[] {AV10FunId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1126PaiDomId = P00AE4_A1126PaiDomId[0] ;
               A1128DptDomId = P00AE4_A1128DptDomId[0] ;
               A81FunId = P00AE4_A81FunId[0] ;
               A1121FunDomici3 = P00AE4_A1121FunDomici3[0] ;
               n1121FunDomici3 = P00AE4_n1121FunDomici3[0] ;
               A496FunDomici1 = P00AE4_A496FunDomici1[0] ;
               n496FunDomici1 = P00AE4_n496FunDomici1[0] ;
               A497FunDomici2 = P00AE4_A497FunDomici2[0] ;
               n497FunDomici2 = P00AE4_n497FunDomici2[0] ;
               A498FunNroCall = P00AE4_A498FunNroCall[0] ;
               n498FunNroCall = P00AE4_n498FunNroCall[0] ;
               A499FunNroDept = P00AE4_A499FunNroDept[0] ;
               n499FunNroDept = P00AE4_n499FunNroDept[0] ;
               A1130LclDomId = P00AE4_A1130LclDomId[0] ;
               n1130LclDomId = P00AE4_n1130LclDomId[0] ;
               A1131LclDomNom = P00AE4_A1131LclDomNom[0] ;
               A501FunLocalid = P00AE4_A501FunLocalid[0] ;
               n501FunLocalid = P00AE4_n501FunLocalid[0] ;
               A1129DptDomNom = P00AE4_A1129DptDomNom[0] ;
               A502FunDepto = P00AE4_A502FunDepto[0] ;
               n502FunDepto = P00AE4_n502FunDepto[0] ;
               A1126PaiDomId = P00AE4_A1126PaiDomId[0] ;
               A1128DptDomId = P00AE4_A1128DptDomId[0] ;
               A1131LclDomNom = P00AE4_A1131LclDomNom[0] ;
               A1129DptDomNom = P00AE4_A1129DptDomNom[0] ;
               // A non-blank joined string is split by 1-based Substring into characters 1–30 and
               // 31–60. For example, a 45-character string fills the first part with 30 and the
               // second with 15. Number and apartment are set to empty, non-null values.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1121FunDomici3)) )
               {
                  A496FunDomici1 = StringUtil.Substring( A1121FunDomici3, 1, 30);
                  n496FunDomici1 = false;
                  A497FunDomici2 = StringUtil.Substring( A1121FunDomici3, 31, 30);
                  n497FunDomici2 = false;
                  A498FunNroCall = "";
                  n498FunNroCall = false;
                  A499FunNroDept = "";
                  n499FunNroDept = false;
               }
               // A non-zero locality id overwrites the locality and department text with the
               // linked names, each cut to at most 20 characters.
               if ( ! ( 0 == A1130LclDomId ) )
               {
                  A501FunLocalid = StringUtil.Substring( A1131LclDomNom, 1, 20);
                  n501FunLocalid = false;
                  A502FunDepto = StringUtil.Substring( A1129DptDomNom, 1, 20);
                  n502FunDepto = false;
               }
               /* Using cursor P00AE5 */
               pr_default.execute(3, new Object[] {n496FunDomici1, A496FunDomici1, n497FunDomici2, A497FunDomici2, n498FunNroCall, A498FunNroCall, n499FunNroDept, A499FunNroDept, n501FunLocalid, A501FunLocalid, n502FunDepto, A502FunDepto, A81FunId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("Funciona");
               break;
            }
            pr_default.close(2);
         }
         // Both branches end here, and cleanup commits the updates.
         cleanup();
      }

      /// <summary>
      /// Finds the first locality of department AV14DptId whose name matches AV11FunLocalidad
      /// through S124. On a match its id goes to AV12LclDomId and AV16Ok stays 1; with no match
      /// both are 0.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV12LclDomId = 0;
         AV16Ok = 0;
         /* Using cursor P00AE6 */
         pr_default.execute(4, new Object[] {AV14DptId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1115DptId = P00AE6_A1115DptId[0] ;
            A1118LclNom = P00AE6_A1118LclNom[0] ;
            A1117LclId = P00AE6_A1117LclId[0] ;
            // The locality name is trimmed before S124 upper-cases and strips accents, so stored
            // padding does not stop a match.
            AV13LclNom = StringUtil.Trim( A1118LclNom);
            S124 ();
            if ( returnInSub )
            {
               pr_default.close(4);
               returnInSub = true;
               return;
            }
            if ( AV16Ok == 1 )
            {
               AV12LclDomId = A1117LclId;
               break;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Scans every department from cursor 5 and stops at the first one S145 accepts, storing its
      /// id in AV14DptId. With no match, AV14DptId stays 0 and AV17OkDepto is 0 from the last
      /// comparison. If the cursor is empty, AV17OkDepto keeps its previous value.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV14DptId = 0;
         /* Using cursor P00AE7 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1116DptNom = P00AE7_A1116DptNom[0] ;
            A1115DptId = P00AE7_A1115DptId[0] ;
            A1113PaiId = P00AE7_A1113PaiId[0] ;
            AV8DptNom = StringUtil.Trim( A1116DptNom);
            S145 ();
            if ( returnInSub )
            {
               pr_default.close(5);
               returnInSub = true;
               return;
            }
            if ( AV17OkDepto == 1 )
            {
               AV14DptId = A1115DptId;
               break;
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Comparison rule for localities: both sides are upper-cased, then Á, É, Í, Ó, Ú become
      /// plain vowels before an exact StrCmp. For example "Paysandú" becomes "PAYSANDU" and matches
      /// "PAYSANDU". Other marks such as Ü or Ñ are left as they are.
      /// </summary>
      protected void S124( )
      {
         /* 'LOCALIDAD OK' Routine */
         returnInSub = false;
         AV16Ok = 0;
         // AV11FunLocalidad is normalized in place, so later iterations compare an
         // already-normalized value; repeating the normalization leaves it unchanged.
         AV11FunLocalidad = StringUtil.Upper( AV11FunLocalidad);
         AV11FunLocalidad = StringUtil.StringReplace( AV11FunLocalidad, "Á", "A");
         AV11FunLocalidad = StringUtil.StringReplace( AV11FunLocalidad, "É", "E");
         AV11FunLocalidad = StringUtil.StringReplace( AV11FunLocalidad, "Í", "I");
         AV11FunLocalidad = StringUtil.StringReplace( AV11FunLocalidad, "Ó", "O");
         AV11FunLocalidad = StringUtil.StringReplace( AV11FunLocalidad, "Ú", "U");
         AV13LclNom = StringUtil.Upper( AV13LclNom);
         AV13LclNom = StringUtil.StringReplace( AV13LclNom, "Á", "A");
         AV13LclNom = StringUtil.StringReplace( AV13LclNom, "É", "E");
         AV13LclNom = StringUtil.StringReplace( AV13LclNom, "Í", "I");
         AV13LclNom = StringUtil.StringReplace( AV13LclNom, "Ó", "O");
         AV13LclNom = StringUtil.StringReplace( AV13LclNom, "Ú", "U");
         if ( StringUtil.StrCmp(AV13LclNom, AV11FunLocalidad) == 0 )
         {
            AV16Ok = 1;
         }
      }

      /// <summary>
      /// Same normalization and exact comparison as S124, applied to the record's department text
      /// and each department name. The result goes to AV17OkDepto.
      /// </summary>
      protected void S145( )
      {
         returnInSub = false;
         AV17OkDepto = 0;
         AV9FunDepto = StringUtil.Upper( AV9FunDepto);
         AV9FunDepto = StringUtil.StringReplace( AV9FunDepto, "Á", "A");
         AV9FunDepto = StringUtil.StringReplace( AV9FunDepto, "É", "E");
         AV9FunDepto = StringUtil.StringReplace( AV9FunDepto, "Í", "I");
         AV9FunDepto = StringUtil.StringReplace( AV9FunDepto, "Ó", "O");
         AV9FunDepto = StringUtil.StringReplace( AV9FunDepto, "Ú", "U");
         AV8DptNom = StringUtil.Upper( AV8DptNom);
         AV8DptNom = StringUtil.StringReplace( AV8DptNom, "Á", "A");
         AV8DptNom = StringUtil.StringReplace( AV8DptNom, "É", "E");
         AV8DptNom = StringUtil.StringReplace( AV8DptNom, "Í", "I");
         AV8DptNom = StringUtil.StringReplace( AV8DptNom, "Ó", "O");
         AV8DptNom = StringUtil.StringReplace( AV8DptNom, "Ú", "U");
         if ( StringUtil.StrCmp(AV9FunDepto, AV8DptNom) == 0 )
         {
            AV17OkDepto = 1;
         }
      }

      /// <summary>
      /// Commits the default data store provider, closes connections only when this instance owns
      /// its context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "sincgh",pr_default);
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

      /// <summary>
      /// The one-element arrays are fetch buffers. The data store provider fills element 0 on each
      /// execute or readNext of their cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00AE2_A496FunDomici1 = new string[] {""} ;
         P00AE2_n496FunDomici1 = new bool[] {false} ;
         P00AE2_A497FunDomici2 = new string[] {""} ;
         P00AE2_n497FunDomici2 = new bool[] {false} ;
         P00AE2_A498FunNroCall = new string[] {""} ;
         P00AE2_n498FunNroCall = new bool[] {false} ;
         P00AE2_A499FunNroDept = new string[] {""} ;
         P00AE2_n499FunNroDept = new bool[] {false} ;
         P00AE2_A1121FunDomici3 = new string[] {""} ;
         P00AE2_n1121FunDomici3 = new bool[] {false} ;
         P00AE2_A501FunLocalid = new string[] {""} ;
         P00AE2_n501FunLocalid = new bool[] {false} ;
         P00AE2_A502FunDepto = new string[] {""} ;
         P00AE2_n502FunDepto = new bool[] {false} ;
         P00AE2_A1130LclDomId = new int[1] ;
         P00AE2_n1130LclDomId = new bool[] {false} ;
         P00AE2_A81FunId = new int[1] ;
         A496FunDomici1 = "";
         A497FunDomici2 = "";
         A498FunNroCall = "";
         A499FunNroDept = "";
         A1121FunDomici3 = "";
         A501FunLocalid = "";
         A502FunDepto = "";
         AV15FunDomici3 = "";
         AV11FunLocalidad = "";
         AV9FunDepto = "";
         GXKey = "";
         GXEncryptionTmp = "";
         P00AE4_A1126PaiDomId = new string[] {""} ;
         P00AE4_A1128DptDomId = new short[1] ;
         P00AE4_A81FunId = new int[1] ;
         P00AE4_A1121FunDomici3 = new string[] {""} ;
         P00AE4_n1121FunDomici3 = new bool[] {false} ;
         P00AE4_A496FunDomici1 = new string[] {""} ;
         P00AE4_n496FunDomici1 = new bool[] {false} ;
         P00AE4_A497FunDomici2 = new string[] {""} ;
         P00AE4_n497FunDomici2 = new bool[] {false} ;
         P00AE4_A498FunNroCall = new string[] {""} ;
         P00AE4_n498FunNroCall = new bool[] {false} ;
         P00AE4_A499FunNroDept = new string[] {""} ;
         P00AE4_n499FunNroDept = new bool[] {false} ;
         P00AE4_A1130LclDomId = new int[1] ;
         P00AE4_n1130LclDomId = new bool[] {false} ;
         P00AE4_A1131LclDomNom = new string[] {""} ;
         P00AE4_A501FunLocalid = new string[] {""} ;
         P00AE4_n501FunLocalid = new bool[] {false} ;
         P00AE4_A1129DptDomNom = new string[] {""} ;
         P00AE4_A502FunDepto = new string[] {""} ;
         P00AE4_n502FunDepto = new bool[] {false} ;
         A1126PaiDomId = "";
         A1131LclDomNom = "";
         A1129DptDomNom = "";
         P00AE6_A1115DptId = new short[1] ;
         P00AE6_A1118LclNom = new string[] {""} ;
         P00AE6_A1117LclId = new int[1] ;
         A1118LclNom = "";
         AV13LclNom = "";
         P00AE7_A1116DptNom = new string[] {""} ;
         P00AE7_A1115DptId = new short[1] ;
         P00AE7_A1113PaiId = new string[] {""} ;
         A1116DptNom = "";
         A1113PaiId = "";
         AV8DptNom = "";
         // The buffer groups follow the cursor index order. Index 0 is P00AE2, 1 is the address
         // update, 2 is P00AE4, 3 is the text-field update, 4 is P00AE6 and 5 is P00AE7. The two
         // update cursors have empty groups because they return no rows.
         pr_default = new DataStoreProvider(context, new sincgh__default(),
            new Object[][] {
                new Object[] {
               P00AE2_A496FunDomici1, P00AE2_n496FunDomici1, P00AE2_A497FunDomici2, P00AE2_n497FunDomici2, P00AE2_A498FunNroCall, P00AE2_n498FunNroCall, P00AE2_A499FunNroDept, P00AE2_n499FunNroDept, P00AE2_A1121FunDomici3, P00AE2_n1121FunDomici3,
               P00AE2_A501FunLocalid, P00AE2_n501FunLocalid, P00AE2_A502FunDepto, P00AE2_n502FunDepto, P00AE2_A1130LclDomId, P00AE2_n1130LclDomId, P00AE2_A81FunId
               }
               , new Object[] {
               }
               , new Object[] {
               P00AE4_A1126PaiDomId, P00AE4_A1128DptDomId, P00AE4_A81FunId, P00AE4_A1121FunDomici3, P00AE4_n1121FunDomici3, P00AE4_A496FunDomici1, P00AE4_n496FunDomici1, P00AE4_A497FunDomici2, P00AE4_n497FunDomici2, P00AE4_A498FunNroCall,
               P00AE4_n498FunNroCall, P00AE4_A499FunNroDept, P00AE4_n499FunNroDept, P00AE4_A1130LclDomId, P00AE4_n1130LclDomId, P00AE4_A1131LclDomNom, P00AE4_A501FunLocalid, P00AE4_n501FunLocalid, P00AE4_A1129DptDomNom, P00AE4_A502FunDepto,
               P00AE4_n502FunDepto
               }
               , new Object[] {
               }
               , new Object[] {
               P00AE6_A1115DptId, P00AE6_A1118LclNom, P00AE6_A1117LclId
               }
               , new Object[] {
               P00AE7_A1116DptNom, P00AE7_A1115DptId, P00AE7_A1113PaiId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Match flags: 1 when the last comparison in S145 (department) or S124 (locality) found
      /// equal names, otherwise 0.
      /// </summary>
      private short AV17OkDepto ;
      private short AV16Ok ;
      private short gxcookieaux ;
      private short A1128DptDomId ;
      /// <summary>
      /// Carries the department matched in S131 into S111's locality cursor.
      /// </summary>
      private short AV14DptId ;
      private short A1115DptId ;
      private int AV10FunId ;
      private int A1130LclDomId ;
      private int A81FunId ;
      /// <summary>
      /// Locality id found by S111, copied into A1130LclDomId only when AV16Ok is 1.
      /// </summary>
      private int AV12LclDomId ;
      private int A1117LclId ;
      private string AV18Desde ;
      private string scmdbuf ;
      private string A496FunDomici1 ;
      private string A497FunDomici2 ;
      private string A498FunNroCall ;
      private string A499FunNroDept ;
      private string A1121FunDomici3 ;
      private string A501FunLocalid ;
      private string A502FunDepto ;
      private string AV15FunDomici3 ;
      private string AV11FunLocalidad ;
      private string AV9FunDepto ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string A1126PaiDomId ;
      private string A1131LclDomNom ;
      private string A1129DptDomNom ;
      private string A1118LclNom ;
      private string AV13LclNom ;
      private string A1116DptNom ;
      private string A1113PaiId ;
      private string AV8DptNom ;
      /// <summary>
      /// Null indicators paired with the same-named A fields. They are passed to the update cursors
      /// just ahead of each value.
      /// </summary>
      private bool n496FunDomici1 ;
      private bool n497FunDomici2 ;
      private bool n498FunNroCall ;
      private bool n499FunNroDept ;
      private bool n1121FunDomici3 ;
      private bool n501FunLocalid ;
      private bool n502FunDepto ;
      private bool n1130LclDomId ;
      /// <summary>
      /// Stop request shared by the subroutines. Each one clears it on entry, and the callers check
      /// it after each call.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_Desde ;
      private int aP1_FunId ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0. The loop reads element 0 after each fetch.
      /// </summary>
      private string[] P00AE2_A496FunDomici1 ;
      private bool[] P00AE2_n496FunDomici1 ;
      private string[] P00AE2_A497FunDomici2 ;
      private bool[] P00AE2_n497FunDomici2 ;
      private string[] P00AE2_A498FunNroCall ;
      private bool[] P00AE2_n498FunNroCall ;
      private string[] P00AE2_A499FunNroDept ;
      private bool[] P00AE2_n499FunNroDept ;
      private string[] P00AE2_A1121FunDomici3 ;
      private bool[] P00AE2_n1121FunDomici3 ;
      private string[] P00AE2_A501FunLocalid ;
      private bool[] P00AE2_n501FunLocalid ;
      private string[] P00AE2_A502FunDepto ;
      private bool[] P00AE2_n502FunDepto ;
      private int[] P00AE2_A1130LclDomId ;
      private bool[] P00AE2_n1130LclDomId ;
      private int[] P00AE2_A81FunId ;
      /// <summary>
      /// Fetch buffers for cursor 2, filled once for the single record handled by the reverse pass.
      /// </summary>
      private string[] P00AE4_A1126PaiDomId ;
      private short[] P00AE4_A1128DptDomId ;
      private int[] P00AE4_A81FunId ;
      private string[] P00AE4_A1121FunDomici3 ;
      private bool[] P00AE4_n1121FunDomici3 ;
      private string[] P00AE4_A496FunDomici1 ;
      private bool[] P00AE4_n496FunDomici1 ;
      private string[] P00AE4_A497FunDomici2 ;
      private bool[] P00AE4_n497FunDomici2 ;
      private string[] P00AE4_A498FunNroCall ;
      private bool[] P00AE4_n498FunNroCall ;
      private string[] P00AE4_A499FunNroDept ;
      private bool[] P00AE4_n499FunNroDept ;
      private int[] P00AE4_A1130LclDomId ;
      private bool[] P00AE4_n1130LclDomId ;
      private string[] P00AE4_A1131LclDomNom ;
      private string[] P00AE4_A501FunLocalid ;
      private bool[] P00AE4_n501FunLocalid ;
      private string[] P00AE4_A1129DptDomNom ;
      private string[] P00AE4_A502FunDepto ;
      private bool[] P00AE4_n502FunDepto ;
      /// <summary>
      /// Fetch buffers for the locality cursor (index 4) and the department cursor (index 5).
      /// </summary>
      private short[] P00AE6_A1115DptId ;
      private string[] P00AE6_A1118LclNom ;
      private int[] P00AE6_A1117LclId ;
      private string[] P00AE7_A1116DptNom ;
      private short[] P00AE7_A1115DptId ;
      private string[] P00AE7_A1113PaiId ;
   }

}
