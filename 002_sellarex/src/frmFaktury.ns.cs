// Przestrzenie nazw, które części frmFaktury tylko importują (using), bez wołanych składowych.
namespace quoteinsc { internal static class NamespaceMarker { } }
