// Stand-in for two namespaces of the third-party DOA libraries, written for this project because
// the real libraries cannot be had. src/Form1.8.cs imports them (using DOAShape; using
// DOALabel;) but uses nothing from them, so they only need to exist: an empty namespace
// declaration is enough for a using directive with this compiler. The namespace DOALabel does
// not clash with the class DOALibrary.DOALabel as long as the class is written with its
// namespace.
namespace DOAShape
{
}

namespace DOALabel
{
}
