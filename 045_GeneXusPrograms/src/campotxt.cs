/*
 * Reads one field of a delimited text line, starting at the 1-based position in puntero. It
 * returns the field text, a type code and the position after the field, so a caller can call it
 * again with the same pointer to walk the line. The type stays "V" while only spaces have been
 * seen, becomes "9" once a digit, sign or decimal separator appears, and becomes "X" on any other
 * character or an opening quote. Double quotes group text that may contain the field separator,
 * and a doubled quote inside them stands for one quote. Numeric fields are trimmed, their decimal
 * separator turned into "." and a trailing minus moved to the front.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class campotxt : GXProcedure {
      public campotxt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public campotxt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_linea ,
                           ref short aP1_puntero ,
                           string aP2_sepCampos ,
                           string aP3_sepDecimal ,
                           out string aP4_campo ,
                           out string aP5_tipo )
      {
         this.AV9linea = aP0_linea;
         this.AV10puntero = aP1_puntero;
         this.AV11sepCampos = aP2_sepCampos;
         this.AV12sepDecimal = aP3_sepDecimal;
         this.AV8campo = "" ;
         this.AV13tipo = "" ;
         initialize();
         executePrivate();
         // The returned pointer sits just past the separator that ended the field, or past the end
         // of the line when no separator was left.
         aP1_puntero=this.AV10puntero;
         aP4_campo=this.AV8campo;
         aP5_tipo=this.AV13tipo;
      }

      public string executeUdp( string aP0_linea ,
                                ref short aP1_puntero ,
                                string aP2_sepCampos ,
                                string aP3_sepDecimal ,
                                out string aP4_campo )
      {
         execute(aP0_linea, ref aP1_puntero, aP2_sepCampos, aP3_sepDecimal, out aP4_campo, out aP5_tipo);
         return AV13tipo ;
      }

      public void executeSubmit( string aP0_linea ,
                                 ref short aP1_puntero ,
                                 string aP2_sepCampos ,
                                 string aP3_sepDecimal ,
                                 out string aP4_campo ,
                                 out string aP5_tipo )
      {
         campotxt objcampotxt;
         objcampotxt = new campotxt();
         objcampotxt.AV9linea = aP0_linea;
         objcampotxt.AV10puntero = aP1_puntero;
         objcampotxt.AV11sepCampos = aP2_sepCampos;
         objcampotxt.AV12sepDecimal = aP3_sepDecimal;
         objcampotxt.AV8campo = "" ;
         objcampotxt.AV13tipo = "" ;
         objcampotxt.context.SetSubmitInitialConfig(context);
         objcampotxt.initialize();
         // The work runs on a separate copy on the thread pool, and this method returns before
         // that work runs.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcampotxt);
         aP1_puntero=this.AV10puntero;
         aP4_campo=this.AV8campo;
         aP5_tipo=this.AV13tipo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((campotxt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV13tipo = "V" ;
         AV8campo = "" ;
         AV15comillasAbierta = false ;
         while ( AV10puntero <= StringUtil.Len( AV9linea) )
         {
            AV14char = StringUtil.Substring( AV9linea, AV10puntero, 1);
            // A separator ends the field only outside quotes. The pointer is stepped past it here
            // because break skips the increment at the bottom of the loop.
            if ( StringUtil.StrCmp(AV14char, AV11sepCampos) == 0 )
            {
               if ( AV15comillasAbierta )
               {
                  AV8campo += AV14char;
               }
               else
               {
                  AV10puntero = (short)(AV10puntero+1);
                  if (true) break;
               }
            }
            else if ( ( StringUtil.StringSearch( "0123456789+-", AV14char, 1) > 0 ) || ( StringUtil.StrCmp(AV14char, AV12sepDecimal) == 0 ) )
            {
               AV8campo += AV14char;
               if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
               {
                  AV13tipo = "9" ;
               }
            }
            else if ( StringUtil.StrCmp(AV14char, " ") == 0 )
            {
               AV8campo += AV14char;
            }
            else if ( StringUtil.StrCmp(AV14char, "\"") == 0 )
            {
               if ( AV15comillasAbierta )
               {
                  // Inside quotes, two quotes in a row add one quote to the field and skip the
                  // second; a single quote closes the quoted part.
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV9linea, AV10puntero, 2), "\"\"") == 0 )
                  {
                     AV8campo += AV14char;
                     AV10puntero = (short)(AV10puntero+1);
                  }
                  else
                  {
                     AV15comillasAbierta = false;
                  }
               }
               else
               {
                  // A quote that comes after other field text is dropped without opening a quoted
                  // part.
                  if ( StringUtil.StrCmp(AV13tipo, "V") == 0 )
                  {
                     AV15comillasAbierta = true;
                     AV13tipo = "X" ;
                  }
               }
            }
            else
            {
               AV8campo += AV14char;
               AV13tipo = "X" ;
            }
            AV10puntero = (short)(AV10puntero+1);
         }
         // Example with decimal separator "," and field separator ";": "  3,50-" trims to "3,50-",
         // becomes "3.50-", and because its last character is "-" it is rewritten as "-3.50".
         if ( StringUtil.StrCmp(AV13tipo, "9") == 0 )
         {
            AV8campo = StringUtil.Trim( AV8campo);
            AV8campo = StringUtil.StringReplace( AV8campo, AV12sepDecimal, ".");
            // AV16length is one less than the length, so the character at AV16length+1 is the last
            // one and the first AV16length characters are everything before it.
            AV16length = (short)(StringUtil.Len( AV8campo)-1);
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8campo, AV16length+1, 1), "-") == 0 )
            {
               AV8campo = "-" + StringUtil.Substring( AV8campo, 1, AV16length);
            }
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Leaves the input fields alone, since execute fills them before calling here.
      /// </summary>
      public override void initialize( )
      {
         AV8campo = "" ;
         AV13tipo = "" ;
         AV14char = "" ;
         context.Gx_err = 0;
      }

      private short AV10puntero ;
      private short AV16length ;
      private string AV9linea ;
      private string AV11sepCampos ;
      private string AV12sepDecimal ;
      private string AV8campo ;
      private string AV13tipo ;
      private string AV14char ;
      private bool AV15comillasAbierta ;
      private short aP1_puntero ;
      private string aP4_campo ;
      private string aP5_tipo ;
   }

}
