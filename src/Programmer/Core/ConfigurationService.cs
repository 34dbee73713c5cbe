namespace PCComm.Programmer.Core
{
    public static class ConfigurationService
    {
        /// <summary>
        /// Bits of the frame-configuration identifier (see frmMain.identyfikatorKonfiguracjiRamki_H2_FW1).
        /// </summary>
        public enum TypIdentyfikatoraRamki : byte
        {
            PrivateKey = 64
        }

        /// <summary>
        /// Bits of the function identifier (see frmMain.identyfikatorFunkcji_H2_FW1): D (seal) and C reset.
        /// </summary>
        public enum FunkcjaSlowaKontrolnego : byte
        {
            Groupe_C_Reset = 4,
            Reset = 8
        }
    }
}
