/// <summary>
/// Hashes a string to 32 bits with FNV-1a, mixing in one whole UTF-16 char per step.
/// </summary>
internal static class StringHasher {
    internal static uint ComputeStringHash (string s) {
        uint num = 0U;
        // A null string hashes to 0, while an empty string returns the starting value 2166136261.
        if (s != null) {
            num = 2166136261U;
            for (int index = 0; index < s.Length; ++index)
                num = ((uint) s [index] ^ num)*16777619U;
        }

        return num;
    }
}
