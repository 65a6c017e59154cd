/*
 * Ways a web request can encode its posted data.
 */
using System.Web;

namespace TelreRo.Common.Web
{
    public enum PostMode
    {
        URLEncodedForm = 0,
        MultiPartForm = 1,
        XmlOrRawPostVariables = 2
    }
}
