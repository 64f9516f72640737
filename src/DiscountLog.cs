/*
 * Declares an empty internal class with no members or behaviour.
 */
using System.Data.SqlClient;

using mojoPortal.Business;
using mojoPortal.Business.WebHelpers;

namespace eStore.Business
{
    class DiscountLog
    {
    }
}
