namespace pvyYuWOW9upJDsPndH
{
    /// <summary>
    /// Start obfuskatora wołany na początku konstruktora frmImpStany; napisy są w tablicy
    /// I2r0dN93DJO8htB6qA, więc nie ma nic do przygotowania.
    /// </summary>
    internal static class oU853IgfpPIshN62uv
    {
        internal static void JwgkoMXzgm8uo() { }
    }
}
