/*
 * Removes every occurrence of a given character from an input string and returns the remaining
 * characters in order. executePrivate walks the input one position at a time with
 * StringUtil.Substring. It appends each character that does not compare equal to AV9caracter. When
 * the character argument is empty or only trailing blanks, no scan happens and the third argument
 * comes back as passed in.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class psacaca1 : GXProcedure
   {
      public psacaca1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public psacaca1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All three arguments are by reference; only aP2_salida can change, and the other two come
      /// back as given.
      /// </summary>
      public void execute( ref string aP0_entrada ,
                           ref string aP1_caracter ,
                           ref string aP2_salida )
      {
         this.AV8entrada = aP0_entrada;
         this.AV9caracter = aP1_caracter;
         this.AV10salida = aP2_salida;
         initialize();
         executePrivate();
         aP0_entrada=this.AV8entrada;
         aP1_caracter=this.AV9caracter;
         aP2_salida=this.AV10salida;
      }

      public string executeUdp( ref string aP0_entrada ,
                                ref string aP1_caracter )
      {
         execute(ref aP0_entrada, ref aP1_caracter, ref aP2_salida);
         return AV10salida ;
      }

      public void executeSubmit( ref string aP0_entrada ,
                                 ref string aP1_caracter ,
                                 ref string aP2_salida )
      {
         psacaca1 objpsacaca1;
         objpsacaca1 = new psacaca1();
         objpsacaca1.AV8entrada = aP0_entrada;
         objpsacaca1.AV9caracter = aP1_caracter;
         objpsacaca1.AV10salida = aP2_salida;
         objpsacaca1.context.SetSubmitInitialConfig(context);
         objpsacaca1.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpsacaca1));
         aP0_entrada=this.AV8entrada;
         aP1_caracter=this.AV9caracter;
         aP2_salida=this.AV10salida;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((psacaca1)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// For example, entrada "12-34-5" with caracter "-" yields "12345"; positions start at 1 and
      /// run up to the input length.
      /// </summary>
      private void executePrivate( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9caracter)) )
         {
            AV11largo = (short)(StringUtil.Len( AV8entrada));
            // The output is reset here, so a value passed in through aP2_salida is discarded
            // whenever a scan takes place.
            AV10salida = "";
            AV12i = 1;
            while ( AV12i <= AV11largo )
            {
               // Each single character is compared with the whole of AV9caracter, so an argument
               // such as "ab" matches no position and the input is copied whole.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV8entrada, AV12i, 1), AV9caracter) != 0 )
               {
                  AV10salida += StringUtil.Substring( AV8entrada, AV12i, 1);
               }
               AV12i = (short)(AV12i+1);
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV11largo ;
      private short AV12i ;
      private string AV8entrada ;
      private string AV9caracter ;
      private string AV10salida ;
      private string aP0_entrada ;
      private string aP1_caracter ;
      private string aP2_salida ;
   }

}
