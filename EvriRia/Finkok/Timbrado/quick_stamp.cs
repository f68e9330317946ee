using System.CodeDom.Compiler;

namespace EvriRia.Finkok.Timbrado
{
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void query_pendingCompletedEventHandler(object sender, query_pendingCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void stampCompletedEventHandler(object sender, stampCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void quick_stampCompletedEventHandler(object sender, quick_stampCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void stampedCompletedEventHandler(object sender, stampedCompletedEventArgs e);
}
