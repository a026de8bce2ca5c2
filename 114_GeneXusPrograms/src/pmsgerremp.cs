/*
 * Builds a Spanish explanatory message for one of four database-maintenance failures (connection,
 * restore, backup or rename) and adds it to the message list. The tipo code selects the checklist,
 * and the error detail is appended when it is not blank. For restore and backup, S111 then adds a
 * hint naming the folder most likely at fault, found by searching the detail for the two folder
 * paths passed in. Nothing is returned, and executeSubmit runs the same work on a thread-pool
 * instance.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
   public class pmsgerremp : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; cleanup will also close that context's connections.
      /// </summary>
      public pmsgerremp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pmsgerremp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The two folder arguments are read only for tipo 2 and 3, and only when the detail is not
      /// blank.
      /// </summary>
      public void execute( short aP0_tipo ,
                           string aP1_Detalle ,
                           string aP2_carpetaServidor ,
                           string aP3_carpetaDatos )
      {
         this.AV9tipo = aP0_tipo;
         this.AV8Detalle = aP1_Detalle;
         this.AV11carpetaServidor = aP2_carpetaServidor;
         this.AV12carpetaDatos = aP3_carpetaDatos;
         initialize();
         executePrivate();
      }

      public void executeSubmit( short aP0_tipo ,
                                 string aP1_Detalle ,
                                 string aP2_carpetaServidor ,
                                 string aP3_carpetaDatos )
      {
         pmsgerremp objpmsgerremp;
         objpmsgerremp = new pmsgerremp();
         objpmsgerremp.AV9tipo = aP0_tipo;
         objpmsgerremp.AV8Detalle = aP1_Detalle;
         objpmsgerremp.AV11carpetaServidor = aP2_carpetaServidor;
         objpmsgerremp.AV12carpetaDatos = aP3_carpetaDatos;
         objpmsgerremp.context.SetSubmitInitialConfig(context);
         objpmsgerremp.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmsgerremp);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pmsgerremp stateinfoobj = (pmsgerremp)stateInfo;
            stateinfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// Each branch starts a fresh message, so at most one message is added per call. A tipo
      /// outside 1 to 4 adds nothing.
      /// </summary>
      void executePrivate( )
      {
         if ( AV9tipo == 1 )
         {
            Gx_msg = "No puede conectar con el servidor. Verifique que:" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · Sean correctos servidor, usuario del servidor y contraseña en las Preferencias de la ventana de Identificación" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · SQL Server esté configurado para aceptar conexiones remotas por TCP/IP" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · No exista un firewall que impida la comunicación con SQL Server" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + StringUtil.NewLine( ) ;
            // RTrim runs first, so a detail made only of trailing spaces counts as blank and is
            // left out.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Detalle)) )
            {
               Gx_msg = Gx_msg + "Detalle del error: '" + AV8Detalle + "'." ;
            }
            GX_msglist.addItem(Gx_msg);
         }
         else if ( AV9tipo == 2 )
         {
            Gx_msg = "No puede ejecutar el \"restore database\" en el servidor. Verifique que:" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · Las carpetas de las Preferencias del mantenimiento de empresas estén correctamente cargadas" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · La versión de SQL server de la base de datos a restaurar sea la misma o anterior que la que está en uso" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · El usuario que inició el servicio de SQL Server tenga permiso de lectura en la carpeta de trabajo vista desde el servidor" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · El usuario que inició el servicio de SQL Server tenga permiso de escritura en la carpeta de datos" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · Tenga espacio suficiente en el disco duro del servidor" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + StringUtil.NewLine( ) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Detalle)) )
            {
               Gx_msg = Gx_msg + "Detalle del error: '" + AV8Detalle + "'." ;
               // The folder hint is appended after the detail and before the message is added, so
               // it appears at the end of the text.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            GX_msglist.addItem(Gx_msg);
         }
         else if ( AV9tipo == 3 )
         {
            Gx_msg = "No puede ejecutar el \"backup database\" en el servidor. Verifique que:" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · Sea correcta la carpeta de trabajo vista desde el servidor en las Preferencias del mantenimiento de empresas" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · El usuario que inicia el servicio de SQL Server tenga permiso de escritura en la carpeta de trabajo vista desde el servidor" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + "  · Tenga espacio suficiente en el disco duro del servidor" + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + StringUtil.NewLine( ) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Detalle)) )
            {
               Gx_msg = Gx_msg + "Detalle del error: '" + AV8Detalle + "'." ;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            GX_msglist.addItem(Gx_msg);
         }
         else if ( AV9tipo == 4 )
         {
            Gx_msg = "Error al renombrar la base de datos." + StringUtil.NewLine( ) ;
            Gx_msg = Gx_msg + StringUtil.NewLine( ) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Detalle)) )
            {
               Gx_msg = Gx_msg + "Detalle del error: '" + AV8Detalle + "'." ;
            }
            GX_msglist.addItem(Gx_msg);
         }
         cleanup();
      }

      /// <summary>
      /// Adds at most one hint, and the server work folder is checked first, so a detail that names
      /// both folders gets only the server note. StringSearch starts at position 1 and returns a
      /// positive position on a match. For example, detail "Cannot open D:\trab\x.bak" with server
      /// folder "D:\trab" matches and adds the work-folder note.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( StringUtil.StringSearch( AV8Detalle, AV11carpetaServidor, 1) > 0 )
         {
            Gx_msg = Gx_msg + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Nota: El error más probable es en la capeta de trabajo vista desde el servidor." ;
         }
         else if ( StringUtil.StringSearch( AV8Detalle, AV12carpetaDatos, 1) > 0 )
         {
            Gx_msg = Gx_msg + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Nota: El error más probable es en la capeta de datos." ;
         }
      }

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

      /// <summary>
      /// The message buffer starts empty on every run.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "" ;
         context.Gx_err = 0 ;
      }

      private short AV9tipo ;
      private string AV8Detalle ;
      private string AV11carpetaServidor ;
      private string AV12carpetaDatos ;
      private string Gx_msg ;
      private bool returnInSub ;
   }

}
