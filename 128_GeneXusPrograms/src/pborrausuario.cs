/*
 * Deletes one row of Usuarios. execute takes the plain name, and initialize builds the data store
 * provider. executePrivate pads, upper-cases and encrypts the name with pencriptar, runs the
 * DELETE cursor of pborrausuario__default with it, and then cleanup commits. The two classes meet
 * through cursor index 0, which the provider maps to the first CursorDef. A procedure built by the
 * parameterless constructor owns its context and closes its connections at the end; one built with
 * a caller's context leaves them open.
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
   /// Deletes a user by name (usuarios' delete, after the user confirmed it). The name is stored
   /// encrypted, upper-cased and padded to 20 characters (as pgrabausuario stores it). Whether
   /// the user is the last one who may create users is the caller's check.
   /// </summary>
   public class pborrausuario : GXProcedure
   {
      public pborrausuario( )
      {
         // A fresh context means this run is the main program, so cleanup also closes the
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pborrausuario( IGxContext context )
      {
         // Shares the caller's context, so the delete commits through it and the connections stay
         // open for the caller.
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_UsuNombre )
      {
         this.AV8UsuNombre = aP0_UsuNombre;
         // initialize must come first: it creates pr_default, which executePrivate uses.
         initialize();
         executePrivate();
         // AV8UsuNombre is not changed in between, so the caller gets its name back as it passed
         // it.
         aP0_UsuNombre=this.AV8UsuNombre;
      }

      void executePrivate( )
      {
         // For example "ana" becomes "ANA" followed by 17 spaces; the 20 characters match the
         // NChar(20) parameter of P00BU2.
         AV9UsuNombreEnc = StringUtil.Upper( StringUtil.PadR( AV8UsuNombre, 20, " "));
         new pencriptar(context ).execute(  AV9UsuNombreEnc,  20,  "E", out  AV10Error, out  AV9UsuNombreEnc) ;
         /* Using cursor P00BU2 */
         pr_default.execute(0, new Object[] {AV9UsuNombreEnc});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("Usuarios") ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.context.CommitDataStores("pborrausuario",pr_default);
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
         AV9UsuNombreEnc = "";
         AV10Error = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pborrausuario__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8UsuNombre ;
      private string AV9UsuNombreEnc ;
      private string AV10Error ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pborrausuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Built once and shared by every instance, since def is static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00BU2;
          prmP00BU2 = new Object[] {
          new ParDef("@AV9UsuNombreEnc",GXType.NChar,20,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00BU2", "DELETE FROM [Usuarios]  WHERE [UsuNombre] = @AV9UsuNombreEnc", GxErrorMask.GX_NOMASK,prmP00BU2)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
