/*
 * Declares an empty, sealed attribute in the namespace where the C# compiler looks for readonly
 * markers.
 */
namespace System.Runtime.CompilerServices {
    sealed class IsReadOnlyAttribute : Attribute {
    }
} // namespace System.Runtime.CompilerServices
