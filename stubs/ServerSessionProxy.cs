// Stand-in for the library's ServerSessionProxy, which is not part of this source.
using System;

namespace MaxQuantLibS.Base
{
    public class ServerSessionProxy : MarshalByRefObject
    {
    }
}
