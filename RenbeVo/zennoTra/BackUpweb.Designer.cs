using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenbeVo.zennoTra {
    [GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetSoftVerCompletedEventHandler(object sender, GetSoftVerCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetProductVerCompletedEventHandler(object sender, GetProductVerCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetFileListCompletedEventHandler(object sender, GetFileListCompletedEventArgs e);
}
