// Stand-in for the maker's managed assembly SeltetorCls, which is not here. The module only holds
// these objects through GC handles.
namespace SeltetorCls.Web
{
    internal class WebQuery { }
    internal class WebActivation { }
    internal class WebRevokeVerify { }
    internal class WebRevokeInitiate { }
}

namespace SeltetorCls.Web.geo
{
    internal class Geolocation { }
}

namespace SeltetorCls.MessageBubble
{
    internal class MessageList { }
    internal class MessageItem { }
}
