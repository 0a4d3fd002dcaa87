/// <summary>
/// Shared static map from string keys to integer codes; null until assigned.
/// </summary>
internal class LookupTables {
    internal static System.Collections.Generic.Dictionary<string, int> Codes;
}
