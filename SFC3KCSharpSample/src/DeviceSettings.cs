namespace SFC3KCSharpSample
{
    // The terminal's schedule records, edited through the Ui wrappers. Bit 0 of DMask is the
    // holiday flag, bits 1 to 7 Sunday through Saturday.
    public class DayMaskSetting
    {
        public int DMask;
    }

    public class AutoDoor : DayMaskSetting
    {
        public short Valid;
        public int SHour;
        public int SMin;
        public int EHour;
        public int EMin;
    }

    public class TZone : DayMaskSetting
    {
        public int Valid;
        public int SHour;
        public int SMin;
        public int EHour;
        public int EMin;
    }

    public class BellTime : DayMaskSetting
    {
        public int Valid;
        public int SHour;
        public int SMin;
        public int Sec;
    }

    public class AutoKey : DayMaskSetting
    {
        public int Valid;
        public int SHour;
        public int SMin;
        public int EHour;
        public int EMin;
        public int FKey;
    }

    // The terminal's function keys.
    public enum FKey
    {
        None = 0,
        F1,
        F2,
        F3,
        F4
    }
}
