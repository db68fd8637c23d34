//------------------------------------------------------------------------------
// 服务器验证用的 Web 服务客户端代理（Web 引用 localhost）
//------------------------------------------------------------------------------
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace KeywordSearch.localhost
{
    [WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
    public class WebService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/check_info", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string check_info(string message)
        {
            object[] results = this.Invoke("check_info", new object[] { message });
            return (string)results[0];
        }
    }
}
