using System.CodeDom.Compiler;

namespace EvriRia.Finkok.Cancelacion
{
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void query_pending_cancellationCompletedEventHandler(object sender, query_pending_cancellationCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void get_receiptCompletedEventHandler(object sender, get_receiptCompletedEventArgs e);
}
