/*
 * Adapts three kinds of device schedule records (time zones, chime times and automation keys) into
 * objects a Windows Forms UI can edit. Each class receives a record and a slot number, passes the
 * record to the UiDayMaskSetting base constructor, and keeps it in a public field. It exposes the
 * record's integer flag as a bool and its hour, minute and duration fields as clamped int
 * properties. Setters write into the held record, so later reads return the clamped value rather
 * than the value the UI supplied.
 */
using System.Windows.Forms;
using SFC3KCSharpSample.Properties;

namespace SFC3KCSharpSample
{
    // タイムゾーン設定
    public class UiTZone : UiDayMaskSetting
    {
        /// <summary>
        /// Record behind every property below; public, so callers can read or replace it directly,
        /// bypassing the clamping setters.
        /// </summary>
        public TZone tzone;
        private int number;
		
        /// <summary>
        /// Slot number given at construction; stored as is, with no range or uniqueness check here.
        /// </summary>
        public int No {
			get { return number; }
			set { number = value; }
		}
        
        public UiTZone(int no, TZone zone)
            :base(zone)
        {
            this.No = no;
            this.tzone = zone; 
        }
        
        /// <summary>
        /// Any nonzero Valid counts as true, so a record holding 2 reads as enabled; writing always
        /// normalises it to 1 or 0.
        /// </summary>
        public bool Valid
        {
            get
            {
                return !(tzone.Valid == 0);
            }
            set
            {
                tzone.Valid = value ? 1 : 0;
            }            
        }
        
        public int StartHour
        {
            get
            {
                return tzone.SHour;
            }
            set
            {
                // Out-of-range input is clamped rather than rejected: setting 25 stores 23,
                // setting -3 stores 0, so the UI never sees an error.
                if (value < 0) {
                    value = 0;
                }
                if (value > 23) {
                    value = 23;
                }
                tzone.SHour = value;
            }
        }
        
        public int SMin
        {
            get
            {
                return tzone.SMin;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 59) {
                    value = 59;
                }
                tzone.SMin = value;
            }
        }
        
        /// <summary>
        /// Start and end are clamped separately and never compared, so an end of 08:00 with a start
        /// of 17:00 is stored as given.
        /// </summary>
        public int EHour
        {
            get
            {
                return tzone.EHour;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 23) {
                    value = 23;
                }
                tzone.EHour = value;
            }
        }
        
        public int EMin
        {
            get
            {
                return tzone.EMin;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 59) {
                    value = 59;
                }
                tzone.EMin = value;
            }
        }
    }
    
    // チャイム設定
    public class UiBellTime : UiDayMaskSetting
    {
        /// <summary>
        /// Record wrapped by this chime entry; holds the start time and ring duration, but no end
        /// time.
        /// </summary>
        public BellTime bell;
        private int number;
        
        public int No {
            get { return number; }
            set { number = value; }
        }
        
        public UiBellTime(int no, BellTime bell)
            :base(bell)
        {
            this.No = no;
            this.bell = bell;
        }
        
        /// <summary>
        /// Same rule as the time zone flag: read as nonzero, written back as 1 or 0.
        /// </summary>
        public bool Valid
        {
            get
            {
                return !(bell.Valid == 0);
            }
            set
            {
                bell.Valid = value ? 1 : 0;
            }            
        }
        
        public int StartHour
        {
            get
            {
                return bell.SHour;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 23) {
                    value = 23;
                }
                bell.SHour = value;
            }
        }
        
        public int StartMinute
        {
            get
            {
                return bell.SMin;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 59) {
                    value = 59;
                }
                bell.SMin = value;
            }
        }
        
        // Defines how many seconds the bell rings
        public int Seconds
        {
            get
            {
                return bell.Sec;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                // Upper bound of 255 lets the duration fit in one unsigned byte; for example, 300
                // is stored as 255 and -1 as 0.
                if (value > 255) {
                    value = 255;
                }
                bell.Sec = value;
            }
        }
    }
    
    // オートメーション設定
    public class UiAutoKey : UiDayMaskSetting
    {
        /// <summary>
        /// Automation record; besides the time window it stores a function key as a plain int.
        /// </summary>
        public AutoKey autoKey;
        private int number;
        
        public int No {
            get { return number; }
            set { number = value; }
        }
        
        public UiAutoKey(int no, AutoKey autoKey)
            :base(autoKey)
        {
            this.No = no;
            this.autoKey = autoKey;
        }
        
        /// <summary>
        /// A nonzero flag reads as enabled; assigning false writes 0 without touching the time
        /// window or key.
        /// </summary>
        public bool Valid
        {
            get
            {
                return !(autoKey.Valid == 0);
            }
            set
            {
                autoKey.Valid = value ? 1 : 0;
            }
        }
        
        // Period
        public int StartHour
        {
            get
            {
                return autoKey.SHour;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 23) {
                    value = 23;
                }
                autoKey.SHour = value;
            }
        }
        
        public int StartMinute
        {
            get
            {
                return autoKey.SMin;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 59) {
                    value = 59;
                }
                autoKey.SMin = value;
            }
        }
        
        /// <summary>
        /// End hour uses the same 0 to 23 clamp as StartHour; nothing checks it against the start.
        /// </summary>
        public int EndHour
        {
            get
            {
                return autoKey.EHour;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 23) {
                    value = 23;
                }
                autoKey.EHour = value;
            }
        }
        
        public int EndMinute
        {
            get
            {
                return autoKey.EMin;
            }
            set
            {
                if (value < 0) {
                    value = 0;
                }
                if (value > 59) {
                    value = 59;
                }
                autoKey.EMin = value;
            }
        }
        
        // 機能キー
        public FKey FuncKey
        {
            get
            {
                // The stored int is cast to FKey with no range check, so an unmatched code is
                // returned as an unnamed value; the setter stores the enum's underlying int
                // unchanged.
                return (FKey)autoKey.FKey;
            }
            set
            {
                autoKey.FKey = (int)value;
            }
        }
    }
}
