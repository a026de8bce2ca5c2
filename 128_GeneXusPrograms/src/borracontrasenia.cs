/*
 * Clears one user's password as a procedure. execute resets every field through initialize on each
 * call, then executePrivate looks the user up and rewrites it. cleanup then closes connections on
 * a standalone run and ends through ExitApp. The name is encoded like the stored key (upper-cased,
 * padded to 20, encrypted) and passed to the single cursor of borracontrasenia__default, which
 * returns the stored name and data block.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Clears a user's password (usuarios' clear-password button, after the user confirmed it).
   /// The user's data block (decrypted: characters 3-32 the full name, 33-52 the password, 53-72
   /// the profile) is written again through pgrabausuario with the same name, full name and
   /// profile and an empty password.
   /// </summary>
   public class borracontrasenia : GXProcedure
   {
      /// <summary>
      /// Standalone construction with its own context; IsMain true lets cleanup close the
      /// connections.
      /// </summary>
      public borracontrasenia( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the caller's connections open.
      /// </summary>
      public borracontrasenia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The name is passed by ref; after the run the caller gets whatever value pgrabausuario left
      /// in it.
      /// </summary>
      public void execute( ref string aP0_UsuNombre )
      {
         this.AV8UsuNombre = aP0_UsuNombre;
         // initialize runs on every call, so A79UsuNombre starts empty and shows afterwards
         // whether a row was found.
         initialize();
         executePrivate();
         aP0_UsuNombre=this.AV8UsuNombre;
      }

      void executePrivate( )
      {
         AV9UsuNombreEnc = StringUtil.Upper( StringUtil.PadR( AV8UsuNombre, 20, " "));
         new pencriptar(context ).execute(  AV9UsuNombreEnc,  20,  "E", out  AV10Error, out  AV9UsuNombreEnc) ;
         /* Using cursor P00BV2 */
         pr_default.execute(0, new Object[] {AV9UsuNombreEnc});
         // The loop takes only the first row and then breaks, so at most one user is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A79UsuNombre = P00BV2_A79UsuNombre[0];
            A1066UsuDatos = P00BV2_A1066UsuDatos[0];
            n1066UsuDatos = P00BV2_n1066UsuDatos[0];
            // The block is padded to 72 and decrypted. Only the full name (characters 3-32) and
            // profile (53-72) are kept; the stored password is not read.
            AV11UsuDatos = StringUtil.PadR( A1066UsuDatos, 72, " ");
            new pencriptar(context ).execute(  AV11UsuDatos,  72,  "D", out  AV10Error, out  AV11UsuDatos) ;
            AV12UsuNomCompleto = StringUtil.Trim( StringUtil.Substring( AV11UsuDatos, 3, 30));
            AV13UsuPerfil = StringUtil.Trim( StringUtil.Substring( AV11UsuDatos, 53, 20));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A79UsuNombre is still empty when no row matched, so an unknown user leads to no write.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A79UsuNombre)) )
         {
            AV14UsuContrasenia = "";
            // UPD mode and an empty password are passed, so the same user is written again with
            // its name, full name and profile unchanged.
            AV15Modo = "UPD";
            new pgrabausuario(context ).execute( ref  AV8UsuNombre, ref  AV12UsuNomCompleto, ref  AV13UsuPerfil, ref  AV14UsuContrasenia, ref  AV15Modo) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs at the end of every call, standalone or not.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9UsuNombreEnc = "";
         AV10Error = "";
         AV11UsuDatos = "";
         AV12UsuNomCompleto = "";
         AV13UsuPerfil = "";
         AV14UsuContrasenia = "";
         AV15Modo = "";
         A79UsuNombre = "";
         A1066UsuDatos = "";
         P00BV2_A79UsuNombre = new string[] {""} ;
         P00BV2_A1066UsuDatos = new string[] {""} ;
         P00BV2_n1066UsuDatos = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.borracontrasenia__default(),
            new Object[][] {
                new Object[] {
               P00BV2_A79UsuNombre, P00BV2_A1066UsuDatos, P00BV2_n1066UsuDatos
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8UsuNombre ;
      private string AV9UsuNombreEnc ;
      private string AV10Error ;
      private string AV11UsuDatos ;
      private string AV12UsuNomCompleto ;
      private string AV13UsuPerfil ;
      private string AV14UsuContrasenia ;
      private string AV15Modo ;
      private string A79UsuNombre ;
      private string A1066UsuDatos ;
      private bool n1066UsuDatos ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00BV2_A79UsuNombre ;
      private string[] P00BV2_A1066UsuDatos ;
      private bool[] P00BV2_n1066UsuDatos ;
   }

   /// <summary>
   /// Holds one cursor, the stored name and data block of the user whose encrypted name matches.
   /// </summary>
   public class borracontrasenia__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00BV2;
          prmP00BV2 = new Object[] {
          new ParDef("@AV9UsuNombreEnc",GXType.NChar,20,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00BV2", "SELECT [UsuNombre], [UsuDatos] FROM [Usuarios] WITH (NOLOCK) WHERE [UsuNombre] = @AV9UsuNombreEnc ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV2,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Buffer order is name (20 characters), data block (72 characters), then the block's NULL
    /// flag, as registered in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 72) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2) ;
                return;
       }
    }

 }

}
