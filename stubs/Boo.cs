// Stand-in for Boo's runtime (Boo.Lang), which no registry serves: only what src/ uses.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType) {
            return Convert.ChangeType(value, toType);
        }
    }
}
