/*
 * A SOAP client for three parameterless operations. Each sends a document/literal wrapped request
 * whose SOAPAction is the tempuri.org action name, and casts the returned result to string. No Url
 * is set here, so a caller must set one before any call.
 */
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace RenbeVo.zennoTra {
    /// <summary>
    /// ERP 網路服務 (webservice.asmx) 之 SOAP 用戶端
    /// </summary>
    [WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
    public class WebService : SoapHttpClientProtocol {

        [SoapDocumentMethod("http://tempuri.org/GetSoftVer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSoftVer() {
            // Invoke returns the response's values in an array, and element 0 is the operation's
            // Result element.
            return (string)this.Invoke("GetSoftVer", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetFileList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetFileList() {
            return (string)this.Invoke("GetFileList", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetProductVer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetProductVer() {
            return (string)this.Invoke("GetProductVer", new object[0])[0];
        }
    }

    public class GetSoftVerCompletedEventArgs : EventArgs {
    }

    public class GetProductVerCompletedEventArgs : EventArgs {
    }

    public class GetFileListCompletedEventArgs : EventArgs {
    }
}
