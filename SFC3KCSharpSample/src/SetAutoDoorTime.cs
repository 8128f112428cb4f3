/*
 * Presents a door schedule record as properties that a form can bind to. UiDayMaskSetting turns
 * each bit of a day mask into a bool. UiAutoDoor builds on it with an index, an on/off flag, and
 * start and end times. Its getters read the wrapped object and its setters write straight back
 * into it. The index No is the only value the wrapper keeps itself. Hour and minute setters clamp
 * input that is out of range rather than rejecting it.
 */
using System.Windows.Forms;

namespace SFC3KCSharpSample
{
    /// <summary>
    /// Each day property tests or changes one bit of DMask. Holiday is 1, Sunday 2 and Monday 4,
    /// and the values keep doubling up to Saturday at 128. For example, a DMask of 5 reads as
    /// Holiday and Monday set, with every other day clear.
    /// </summary>
    public class UiDayMaskSetting
    {
        private DayMaskSetting setting;

        #region S Constructors

        public UiDayMaskSetting(DayMaskSetting setting)
        {
            this.setting = setting;
        }

        #endregion

        #region S Properties
        public bool Holiday
        {
            get
            {
                return ((this.setting.DMask & 1) == 1);
            }
            set
            {
                // Setting ORs the bit in, and clearing ANDs with its complement, so the other day
                // bits keep their values.
                if (value == true)
                    this.setting.DMask |= 1;
                else
                    this.setting.DMask &= ~1;
            }
        }
        public bool Monday
        {
            get
            {
                return ((this.setting.DMask & 4) == 4);
            }
            set
            {
                if (value == true)
                    this.setting.DMask |= 4;
                else
                    this.setting.DMask &= ~4;
            }
        }
        public bool TuesDay
        {
            get
            {
                return ((this.setting.DMask & 8) == 8);
            }
            set
            {
                if (value == true)
                    this.setting.DMask |= 8;
                else
                    this.setting.DMask &= ~8;
            }
        }
        public bool WendsDay
        {
            get
            {
                return ((this.setting.DMask & 16) == 16);
            }
            set
            {
                if (value == true)
                    this.setting.DMask |= 16;
                else
                    this.setting.DMask &= ~16;
            }
        }
        public bool ThursDay
        {
            get
            {
                return ((this.setting.DMask & 32) == 32);
            }
            set
            {
                if (value == true)
                    this.setting.DMask |= 32;
                else
                    this.setting.DMask &= ~32;
            }
        }
        public bool Friday
        {
            get
            {
                return ((this.setting.DMask & 64) == 64);
            }
            set
            {
                if (value == true)
                    this.setting.DMask |= 64;
                else
                    this.setting.DMask &= ~64;
            }
        }
        public bool Saturday
        {
            get
            {
                return ((this.setting.DMask & 128) == 128);
            }
            set
            {
                if (value == true)
                    this.setting.DMask |= 128;
                else
                    this.setting.DMask &= ~128;
            }
        }
        /// <summary>
        /// Sunday uses bit 2, between Holiday and Monday, even though it is declared last here.
        /// </summary>
        public bool Sunday
        {
            get
            {
                return ((this.setting.DMask & 2) == 2);
            }
            set
            {
                if (value == true)
                    this.setting.DMask |= 2;
                else
                    this.setting.DMask &= ~2;
            }
        }
        #endregion
    }
    /// <summary>
    /// Adds per-door fields on top of the day flags. The autoDoor argument is also passed to the
    /// base constructor, which reads and writes the day bits through it.
    /// </summary>
    public class UiAutoDoor : UiDayMaskSetting
    {
        public AutoDoor autoDoor;

        /// <summary>
        /// This index lives only in the wrapper and is never written into autoDoor.
        /// </summary>
        private int _No;
        public int No
        {
            get { return _No; }
            set { _No = value; }
        }

        #region S Constructors

        public UiAutoDoor(int no, AutoDoor autoDoor) : base(autoDoor)
        {
            this.No = no;
            this.autoDoor = autoDoor;
        }

        #endregion

        #region S Properties
        public bool Valid
        {
            get
            {
                // Any nonzero Valid counts as true, while the setter only ever stores 1 or 0.
                return (this.autoDoor.Valid != 0);
            }
            set
            {
                this.autoDoor.Valid = (value == true) ? (short)1 : (short)0;
            }
        }
        public int StartHour
        {
            get
            {
                return this.autoDoor.SHour;
            }
            set
            {
                // Hours outside 0 to 23 are clamped rather than rejected, so 25 is stored as 23
                // and -3 as 0.
                if (value < 0) value = 0;
                if (value > 23) value = 23;
                this.autoDoor.SHour = value;
            }
        }
        public int StartMinute
        {
            get
            {
                return this.autoDoor.SMin;
            }
            set
            {
                // Minutes clamp to 0 to 59, so 75 is stored as 59 and nothing carries into the
                // hour.
                if (value < 0) value = 0;
                if (value > 59) value = 59;
                this.autoDoor.SMin = value;
            }
        }
        public int EndHour
        {
            get
            {
                return this.autoDoor.EHour;
            }
            set
            {
                // The end hour uses the same 0 to 23 clamp as the start hour.
                if (value < 0) value = 0;
                if (value > 23) value = 23;
                this.autoDoor.EHour = value;
            }
        }
        public int EndMinute
        {
            get
            {
                return this.autoDoor.EMin;
            }
            set
            {
                // The end minute clamps to 0 to 59 like the start minute.
                if (value < 0) value = 0;
                if (value > 59) value = 59;
                this.autoDoor.EMin = value;
            }
        }
        #endregion
    }
}
