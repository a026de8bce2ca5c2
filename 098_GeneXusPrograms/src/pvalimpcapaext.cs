using System;
using System.Data;
using System.Threading;
using GeneXus.Application; using GeneXus.Data; using GeneXus.Data.ADO; using GeneXus.Data.NTier; using GeneXus.Data.NTier.ADO; using GeneXus.Procedure; using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pvalimpcapaext : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It makes its own context and loads the data
      /// stores, and IsMain = true lets cleanup close the connections.
      /// </summary>
      public pvalimpcapaext( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used from another program. It shares that caller's context, and IsMain = false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public pvalimpcapaext( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously. The error path passed in is replaced by the new path that
      /// executePrivate obtains, and Cancela comes back as S or N.
      /// </summary>
      public void execute( string aP0_Archivo ,
                           ref string aP1_ErrImpPath ,
                           string aP2_sepcampo ,
                           string aP3_sepDeci ,
                           out string aP4_Cancela )
      {
         this.AV12Archivo = aP0_Archivo;
         this.AV18ErrImpPath = aP1_ErrImpPath;
         this.AV26sepcampo = aP2_sepcampo;
         this.AV27sepDeci = aP3_sepDeci;
         this.AV14Cancela = "" ;
         initialize();
         executePrivate();
         aP1_ErrImpPath=this.AV18ErrImpPath;
         aP4_Cancela=this.AV14Cancela;
      }

      /// <summary>
      /// Same as execute, but returns the Cancela value.
      /// </summary>
      public string executeUdp( string aP0_Archivo ,
                                ref string aP1_ErrImpPath ,
                                string aP2_sepcampo ,
                                string aP3_sepDeci )
      {
         execute(aP0_Archivo, ref aP1_ErrImpPath, aP2_sepcampo, aP3_sepDeci, out aP4_Cancela);
         return AV14Cancela ;
      }

      /// <summary>
      /// Copies the inputs onto a new instance and queues its executePrivate on the thread pool
      /// with the caller's culture. This method does not wait for that run to finish.
      /// </summary>
      public void executeSubmit( string aP0_Archivo ,
                                 ref string aP1_ErrImpPath ,
                                 string aP2_sepcampo ,
                                 string aP3_sepDeci ,
                                 out string aP4_Cancela )
      {
         pvalimpcapaext objpvalimpcapaext;
         objpvalimpcapaext = new pvalimpcapaext();
         objpvalimpcapaext.AV12Archivo = aP0_Archivo;
         objpvalimpcapaext.AV18ErrImpPath = aP1_ErrImpPath;
         objpvalimpcapaext.AV26sepcampo = aP2_sepcampo;
         objpvalimpcapaext.AV27sepDeci = aP3_sepDeci;
         objpvalimpcapaext.AV14Cancela = "" ;
         objpvalimpcapaext.context.SetSubmitInitialConfig(context);
         objpvalimpcapaext.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpvalimpcapaext);
         aP1_ErrImpPath=this.AV18ErrImpPath;
         aP4_Cancela=this.AV14Cancela;
      }

      /// <summary>
      /// Any exception from the queued run is written to the event log under PlanCapacitacion and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pvalimpcapaext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts as N. Any later error sets it to S and nothing sets it back, so after the first
         // bad row no further row is saved, while the remaining rows are still checked and
         // reported.
         AV14Cancela = "N";
         GXt_char1 = AV18ErrImpPath;
         // The out parameter replaces the path seeded in GXt_char1, so errors go to the file path
         // this call returns rather than to the one given by the caller.
         new GeneXus.Programs.creaarchivotmppath(context ).execute(  "ErrImpCapacitadores", "txt", out  GXt_char1) ;
         AV18ErrImpPath = GXt_char1;
         AV19file.Source = AV12Archivo;
         // Lines are read with the Windows-1252 encoding. The collection is indexed from 1, so
         // GetString(1) is the title row.
         AV8Lineas = AV19file.ReadAllLines("Windows-1252");
         AV20Linea = AV8Lineas.GetString(1);
         // The pointer is passed by reference into campotxt, which can move it along the line; the
         // second call below passes it on without resetting it.
         AV24Puntero = 1;
         new GeneXus.Programs.campotxt(context ).execute(  AV20Linea, ref  AV24Puntero,  AV26sepcampo,  AV27sepDeci, out  AV13aux, out  AV28tipo) ;
         // Both titles are checked before stopping, so a file with two wrong titles logs two
         // messages.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV13aux), "Cod capacitador") != 0 )
         {
            Gx_msg = "Nombre de la columna 1 no válido";
            new GeneXus.Programs.vgrabatxt(context ).execute( ref  AV18ErrImpPath, ref  Gx_msg) ;
            AV14Cancela = "S";
         }
         new GeneXus.Programs.campotxt(context ).execute(  AV20Linea, ref  AV24Puntero,  AV26sepcampo,  AV27sepDeci, out  AV13aux, out  AV28tipo) ;
         if ( StringUtil.StrCmp(StringUtil.Trim( AV13aux), "Descripcion") != 0 )
         {
            Gx_msg = "Nombre de la columna 2 no válido";
            new GeneXus.Programs.vgrabatxt(context ).execute( ref  AV18ErrImpPath, ref  Gx_msg) ;
            AV14Cancela = "S";
         }
         // Any header error ends the run here, before a single data row is read.
         if ( StringUtil.StrCmp(AV14Cancela, "S") == 0 )
         {
            cleanup();
            if (true) return;
         }
         AV23nroLinea = 2;
         if ( AV23nroLinea <= AV8Lineas.Count )
         {
            AV20Linea = AV8Lineas.GetString(AV23nroLinea);
         }
         while ( AV23nroLinea <= AV8Lineas.Count )
         {
            Gx_msg = "Validando tipos de datos fila " + StringUtil.Trim( StringUtil.Str( AV23nroLinea, 4, 0));
            // Reset to 1 so each line is split from its first character.
            AV24Puntero = 1;
            new GeneXus.Programs.campotxt(context ).execute(  AV20Linea, ref  AV24Puntero,  AV26sepcampo,  AV27sepDeci, out  AV13aux, out  AV28tipo) ;
            // The code text is parsed with a dot as the decimal separator and then cast to int, so
            // 12.7 becomes 12.
            AV16CapaId = (int)(NumberUtil.Val( AV13aux, "."));
            new GeneXus.Programs.campotxt(context ).execute(  AV20Linea, ref  AV24Puntero,  AV26sepcampo,  AV27sepDeci, out  AV13aux, out  AV28tipo) ;
            AV15CapaDesc = StringUtil.Trim( AV13aux);
            // A row error does not stop the loop: S121 leaves returnInSub false, so processing
            // goes on with the next line.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Saving happens only while no error has been logged, on this row or any earlier one.
            if ( StringUtil.StrCmp(AV14Cancela, "N") == 0 )
            {
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // Moves to the next line; GetString is called only while the index is within Count.
            AV23nroLinea = (short)(AV23nroLinea+1);
            if ( AV23nroLinea <= AV8Lineas.Count )
            {
               AV20Linea = AV8Lineas.GetString(AV23nroLinea);
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'VALIDACAMPOS' Routine */
         returnInSub = false;
         // The checks run in order, and each failing one logs its own message because S121 leaves
         // returnInSub false. For example, a row with code 0 and an empty description logs two
         // errors.
         if ( 0 == AV16CapaId )
         {
            Gx_msg = "El codigo de capacitador no puede estar vacio";
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // The code may have at most nine digits: 999999999 passes and 1000000000 fails.
         if ( AV16CapaId > 999999999 )
         {
            Gx_msg = "largo de campo 1 no válido";
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // RTrim runs first, so a description made only of spaces counts as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15CapaDesc)) )
         {
            Gx_msg = "La descripcion no puede estar vacia";
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Up to 50 characters are allowed. The description is already trimmed, so surrounding
         // spaces do not count.
         if ( StringUtil.Len( AV15CapaDesc) > 50 )
         {
            Gx_msg = "largo de campo 2 no válido";
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Prefixes the current message with the row number, writes it out and sets Cancela to S. For
      /// example, row 7 gives "Error, en fila 7: " followed by the text.
      /// </summary>
      protected void S121( )
      {
         /* 'AVISO' Routine */
         returnInSub = false;
         Gx_msg = "Error, en fila " + StringUtil.Trim( StringUtil.Str( AV23nroLinea, 4, 0)) + ": " + Gx_msg;
         new GeneXus.Programs.vgrabatxt(context ).execute( ref  AV18ErrImpPath, ref  Gx_msg) ;
         AV14Cancela = "S";
      }

      /// <summary>
      /// Builds a new SdtCapaExt with the code and description, then looks the code up in CapaExt
      /// with P00E62.
      /// </summary>
      protected void S131( )
      {
         /* 'GRABARCAPACITADOR' Routine */
         returnInSub = false;
         AV29CapaExt = new GeneXus.Programs.plancapacitacion.SdtCapaExt(context);
         AV29CapaExt.gxTpr_Capaid = AV16CapaId;
         AV29CapaExt.gxTpr_Capadesc = AV15CapaDesc;
         AV33GXLvl107 = 0;
         /* Using cursor P00E62 */
         pr_default.execute(0, new Object[] {AV16CapaId});
         // The body runs only when a row with this code exists and leaves after the first one, so
         // the found flag becomes 1 and the trainer is updated.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1498CapaId = P00E62_A1498CapaId[0];
            AV33GXLvl107 = 1;
            AV29CapaExt.Update();
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV33GXLvl107 == 0 )
         {
            AV29CapaExt.gxTpr_Capaorigen = "I";
            AV29CapaExt.Insert();
         }
         // On success this row is committed at once. On failure, the component's messages are
         // added as JSON to the message list and nothing is committed here.
         if ( AV29CapaExt.Success() )
         {
            context.CommitDataStores("pvalimpcapaext",pr_default);
         }
         else
         {
            GX_msglist.addItem(AV29CapaExt.GetMessages().ToJSonString(false));
         }
      }

      /// <summary>
      /// IsMain guards the connection close, so only a run that made its own context closes the
      /// connections.
      /// </summary>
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
         AV14Cancela = "";
         GXt_char1 = "";
         AV19file = new GxFile(context.GetPhysicalPath( ));
         AV8Lineas = new GxSimpleCollection<string>();
         AV20Linea = "";
         AV13aux = "";
         AV28tipo = "";
         Gx_msg = "";
         AV15CapaDesc = "";
         AV10RubDesc = "";
         AV29CapaExt = new GeneXus.Programs.plancapacitacion.SdtCapaExt(context);
         scmdbuf = "";
         P00E62_A1498CapaId = new int[1] ;
         // Each provider gets its helper class and one buffer set per cursor. The
         // P00E62_A1498CapaId array registered for pr_default is where the default helper's
         // getResults writes the fetched code, which S131 then reads.
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pvalimpcapaext__tellavio_master(), new Object[][] {
         });
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.pvalimpcapaext__master(), new Object[][] {
         });
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pvalimpcapaext__default(),
            new Object[][] {
                new Object[] {
               P00E62_A1498CapaId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The position in the current line, passed by reference to campotxt.
      /// </summary>
      private short AV24Puntero ;
      private short AV23nroLinea ;
      /// <summary>
      /// Set to 0 before the lookup in S131 and to 1 once a matching trainer row is read.
      /// </summary>
      private short AV33GXLvl107 ;
      private int AV16CapaId ;
      private int A1498CapaId ;
      private string AV12Archivo ;
      private string AV18ErrImpPath ;
      private string AV26sepcampo ;
      private string AV27sepDeci ;
      private string AV14Cancela ;
      private string GXt_char1 ;
      private string AV20Linea ;
      private string AV13aux ;
      private string AV28tipo ;
      private string Gx_msg ;
      private string AV15CapaDesc ;
      private string AV10RubDesc ;
      private string scmdbuf ;
      private bool returnInSub ;
      private string aP1_ErrImpPath ;
      private IDataStoreProvider pr_default ;
      private int[] P00E62_A1498CapaId ;
      private string aP4_Cancela ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GxSimpleCollection<string> AV8Lineas ;
      private GxFile AV19file ;
      private GeneXus.Programs.plancapacitacion.SdtCapaExt AV29CapaExt ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

/// <summary>
/// Declares no statements; it only names the TELLAVIO_MASTER data store for the provider made in
/// initialize.
/// </summary>
public class pvalimpcapaext__tellavio_master : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
    };
  }

  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
      def = new CursorDef[] {
      };
   }
}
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
/// Declares no statements; it only names the MASTER data store.
/// </summary>
public class pvalimpcapaext__master : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
    };
  }

  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
      def = new CursorDef[] {
      };
   }
}
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }
}

/// <summary>
/// Holds the single lookup that S131 uses.
/// </summary>
public class pvalimpcapaext__default : DataStoreHelperBase, IDataStoreHelper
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
      Object[] prmP00E62;
       prmP00E62 = new Object[] {
       new ParDef("@AV16CapaId",GXType.Int32,9,0)
       };
      // Looks up one CapaId passed as Int32(9), in line with the nine-digit limit in S111, with a
      // fetch size of 1.
      def = new CursorDef[] {
          new CursorDef("P00E62", "SELECT [CapaId] FROM [CapaExt] WITH (NOLOCK) WHERE [CapaId] = @AV16CapaId ORDER BY [CapaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E62,1, GxCacheFrequency.OFF ,true, true )
      };
   }
}
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Index 0 is the only cursor; its code is copied into slot 0 of the buffer registered in
         // initialize.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
      }
   }
}

}
