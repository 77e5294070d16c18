// Namespaces and a class that the program's files import and use nothing from.
namespace db { }
namespace GUI { }
namespace Edit_ { }
namespace Authentication { }
namespace QuaveRen.SMS { }

namespace QuaveRen
{
    internal static class GlobalVar { }
}
