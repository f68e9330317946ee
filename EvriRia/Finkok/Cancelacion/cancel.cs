using System.CodeDom.Compiler;

namespace EvriRia.Finkok.Cancelacion
{
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void cancelCompletedEventHandler(object sender, cancelCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void out_cancelCompletedEventHandler(object sender, out_cancelCompletedEventArgs e);
}
