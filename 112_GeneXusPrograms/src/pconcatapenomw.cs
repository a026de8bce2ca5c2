/*
 * Builds a display string of two surnames and two given names, shaped "Ape1 Ape2, Nom1 Nom2" and
 * held to at most 35 characters. The execute overloads copy the five ref strings into fields, run
 * initialize and executePrivate, and copy them back, so callers also receive the trimmed name
 * parts. executeUdp returns only the combined string. executeSubmit runs the same logic on another
 * instance on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pconcatapenomw : GXProcedure
   {
      public pconcatapenomw( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano") ;
      }

      public pconcatapenomw( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_FunNom1 ,
                           ref string aP1_FunNom2 ,
                           ref string aP2_FunApe1 ,
                           ref string aP3_FunApe2 ,
                           ref string aP4_FunApeNom )
      {
         this.AV9FunNom1 = aP0_FunNom1;
         this.AV10FunNom2 = aP1_FunNom2;
         this.AV8FunApe1 = aP2_FunApe1;
         this.AV11FunApe2 = aP3_FunApe2;
         this.AV12FunApeNom = aP4_FunApeNom;
         initialize();
         executePrivate();
         aP0_FunNom1=this.AV9FunNom1;
         aP1_FunNom2=this.AV10FunNom2;
         aP2_FunApe1=this.AV8FunApe1;
         aP3_FunApe2=this.AV11FunApe2;
         aP4_FunApeNom=this.AV12FunApeNom;
      }

      /// <summary>
      /// The fifth ref argument passed to execute is this instance's own field, so the caller
      /// supplies only the four name parts.
      /// </summary>
      public string executeUdp( ref string aP0_FunNom1 ,
                                ref string aP1_FunNom2 ,
                                ref string aP2_FunApe1 ,
                                ref string aP3_FunApe2 )
      {
         this.execute(ref aP0_FunNom1, ref aP1_FunNom2, ref aP2_FunApe1, ref aP3_FunApe2, ref aP4_FunApeNom);
         return AV12FunApeNom ;
      }

      public void executeSubmit( ref string aP0_FunNom1 ,
                                 ref string aP1_FunNom2 ,
                                 ref string aP2_FunApe1 ,
                                 ref string aP3_FunApe2 ,
                                 ref string aP4_FunApeNom )
      {
         pconcatapenomw objpconcatapenomw;
         objpconcatapenomw = new pconcatapenomw();
         objpconcatapenomw.AV9FunNom1 = aP0_FunNom1;
         objpconcatapenomw.AV10FunNom2 = aP1_FunNom2;
         objpconcatapenomw.AV8FunApe1 = aP2_FunApe1;
         objpconcatapenomw.AV11FunApe2 = aP3_FunApe2;
         objpconcatapenomw.AV12FunApeNom = aP4_FunApeNom;
         objpconcatapenomw.context.SetSubmitInitialConfig(context);
         objpconcatapenomw.initialize();
         // The worker instance runs later on the thread pool, and the ref arguments are filled
         // from this instance's fields.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpconcatapenomw));
         aP0_FunNom1=this.AV9FunNom1;
         aP1_FunNom2=this.AV10FunNom2;
         aP2_FunApe1=this.AV8FunApe1;
         aP3_FunApe2=this.AV11FunApe2;
         aP4_FunApeNom=this.AV12FunApeNom;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pconcatapenomw)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // When all four parts equal "", the result is empty and the method ends early. cleanup is
         // still called on this path.
         if ( ( StringUtil.StrCmp(AV8FunApe1, "") == 0 ) && ( StringUtil.StrCmp(AV11FunApe2, "") == 0 ) && ( StringUtil.StrCmp(AV9FunNom1, "") == 0 ) && ( StringUtil.StrCmp(AV10FunNom2, "") == 0 ) )
         {
            AV12FunApeNom = "";
            cleanup();
            return  ;
         }
         // Trimming happens before every emptiness test below, so a part made only of spaces is
         // treated as absent when joining.
         AV9FunNom1 = StringUtil.Trim( AV9FunNom1);
         AV10FunNom2 = StringUtil.Trim( AV10FunNom2);
         AV8FunApe1 = StringUtil.Trim( AV8FunApe1);
         AV11FunApe2 = StringUtil.Trim( AV11FunApe2);
         AV13auxiliar = AV8FunApe1;
         if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
         {
            AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
         }
         // The comma and first given name are always appended, so with both surnames empty the
         // result starts with ", ".
         AV13auxiliar = AV13auxiliar + ", " + AV9FunNom1;
         if ( StringUtil.StrCmp(AV10FunNom2, "") != 0 )
         {
            AV13auxiliar = AV13auxiliar + " " + AV10FunNom2;
         }
         // The second given name is cut to its initial and a dot only when the full form exceeds
         // 35 characters and a second given name exists. Example: surnames of 12 and 10 characters
         // with given names of 8 and 9 give 12+1+10+2+8+1+9 = 43. Abbreviated, the length is
         // 12+1+10+2+8+1+2 = 36.
         if ( ( StringUtil.Len( AV13auxiliar) > 35 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunNom2)) )
         {
            AV13auxiliar = AV8FunApe1;
            if ( StringUtil.StrCmp(AV11FunApe2, "") != 0 )
            {
               AV13auxiliar = AV13auxiliar + " " + AV11FunApe2;
            }
            AV13auxiliar = AV13auxiliar + ", " + AV9FunNom1 + " " + StringUtil.Substring( AV10FunNom2, 1, 1) + ".";
         }
         // The cut to 35 characters always applies, so in that example the trailing dot is
         // dropped. Without a second given name, a long result is simply truncated.
         AV12FunApeNom = StringUtil.Substring( AV13auxiliar, 1, 35);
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
         AV13auxiliar = "";
         context.Gx_err = 0;
      }

      private string AV9FunNom1 ;
      private string AV10FunNom2 ;
      private string AV8FunApe1 ;
      private string AV11FunApe2 ;
      private string AV12FunApeNom ;
      private string AV13auxiliar ;
      private string aP0_FunNom1 ;
      private string aP1_FunNom2 ;
      private string aP2_FunApe1 ;
      private string aP3_FunApe2 ;
      private string aP4_FunApeNom ;
   }

}
