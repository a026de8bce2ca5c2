namespace GeneXus.Programs {
   public partial class resulevalext_u : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( ) { }
   }
}
