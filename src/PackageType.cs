namespace PCComm
{
    /// <summary>
    /// Kinds of Hydroclima-2 reading frames kept in the buffer; the value is the frame ID that
    /// starts each buffer line (0x11/0x12 readings, 0x1A/0x1B indications, 0x1C/0x1D temperatures).
    /// </summary>
    public enum PackageType : byte
    {
        buforZeZdarzeniami = 0x11,
        odczytKonfiguracji = 0x12,
        buforZeWskazaniami = 0x1A,
        wskazaniaTemperaturowe = 0x1B,
        buforZeStrefamiWyliczonymi = 0x1C,
        temperaturyBazowe = 0x1D
    }
}
