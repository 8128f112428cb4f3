/*
 * Checks the Ui* wrappers over schedule records. Each wrapper writes straight through to the
 * record it was given, so results are read off the record itself. Day flags set and clear single
 * DMask bits. Hour setters clamp to 0..23, minute setters to 0..59 and seconds to 0..255. A stored
 * Valid of 2 reads as true, and setting Valid writes 1 or 0. FuncKey converts between the FKey
 * enum and the record's int.
 */
using Xunit;

namespace SFC3KCSharpSample.Tests
{
    public class ScheduleTests
    {
        [Fact]
        public void DayFlagsSetAndClearTheirOwnBitOfDMask()
        {
            DayMaskSetting setting = new DayMaskSetting();
            UiDayMaskSetting ui = new UiDayMaskSetting(setting);
            ui.Monday = true;
            ui.Friday = true;
            // 68 = 4 + 64, so Monday is the 4 bit and Friday the 64 bit.
            Assert.Equal(68, setting.DMask);
            ui.Holiday = true;
            ui.Sunday = true;
            ui.Saturday = true;
            // Holiday, Sunday and Saturday add 1, 2 and 128. Only the next step shows which of 1
            // and 2 is Holiday.
            Assert.Equal(1 | 2 | 4 | 64 | 128, setting.DMask);
            ui.Monday = false;
            ui.Holiday = false;
            // Clearing Monday (4) and Holiday leaves 2|64|128, so Holiday is 1 and Sunday is 2.
            // Clearing one bit leaves the others untouched.
            Assert.Equal(2 | 64 | 128, setting.DMask);
            Assert.True(ui.Friday);
            Assert.False(ui.TuesDay);
        }

        [Fact]
        public void AutoDoorClampsTimesAndSharesTheRecordWithItsDayMask()
        {
            AutoDoor door = new AutoDoor { Valid = 2 };
            UiAutoDoor ui = new UiAutoDoor(1, door) { StartHour = -3, StartMinute = 75, EndHour = 30, EndMinute = -1, WendsDay = true };
            // -3 becomes 0, 75 becomes 59, 30 becomes 23 and -1 becomes 0. Each value is clamped
            // into its own range.
            Assert.Equal(new[] { 0, 59, 23, 0 }, new[] { door.SHour, door.SMin, door.EHour, door.EMin });
            // Wednesday alone sets the 16 bit of the same record the times went into.
            Assert.Equal(16, door.DMask);
            Assert.True(ui.Valid);
            ui.Valid = false;
            // Setting false writes 0, replacing the 2 the record started with.
            Assert.Equal(0, door.Valid);
        }

        [Fact]
        public void TZoneClampsTimes()
        {
            TZone zone = new TZone { Valid = 2 };
            UiTZone ui = new UiTZone(1, zone) { StartHour = 30, SMin = -5, EHour = -5, EMin = 75, ThursDay = true };
            // 30 becomes 23, -5 becomes 0, -5 becomes 0 and 75 becomes 59. Thursday alone is the
            // 32 bit.
            Assert.Equal(new[] { 23, 0, 0, 59, 32 }, new[] { zone.SHour, zone.SMin, zone.EHour, zone.EMin, zone.DMask });
            Assert.True(ui.Valid);
            ui.Valid = true;
            // Setting true writes 1 even though the record already held a nonzero 2.
            Assert.Equal(1, zone.Valid);
        }

        [Fact]
        public void BellTimeKeepsSecondsUpTo255()
        {
            BellTime bell = new BellTime();
            UiBellTime ui = new UiBellTime(1, bell) { StartHour = 24, StartMinute = 60, Seconds = 90 };
            // Hour 24 becomes 23 and minute 60 becomes 59, but 90 seconds is kept, because seconds
            // are limited to 255, not 59.
            Assert.Equal(new[] { 23, 59, 90 }, new[] { bell.SHour, bell.SMin, bell.Sec });
            ui.Seconds = 300;
            Assert.Equal(255, bell.Sec);
            ui.Seconds = -1;
            Assert.Equal(0, bell.Sec);
            Assert.False(ui.Valid);
        }

        [Fact]
        public void AutoKeyClampsTimesAndMapsFuncKeyBothWays()
        {
            AutoKey key = new AutoKey();
            UiAutoKey ui = new UiAutoKey(1, key) { StartHour = -1, StartMinute = 99, EndHour = 30, EndMinute = -1, FuncKey = FKey.F2 };
            Assert.Equal(new[] { 0, 59, 23, 0, (int)FKey.F2 }, new[] { key.SHour, key.SMin, key.EHour, key.EMin, key.FKey });
            // A change made on the record shows through ui.FuncKey, so the wrapper reads the
            // record each time rather than keeping its own value.
            key.FKey = (int)FKey.F3;
            Assert.Equal(FKey.F3, ui.FuncKey);
        }
    }
}
