// Stand-in for the host portal's business assembly, which no registry serves. The library only
// imports these two namespaces and calls nothing in them, so they are declared empty.
namespace mojoPortal.Business { }
namespace mojoPortal.Business.WebHelpers { }
