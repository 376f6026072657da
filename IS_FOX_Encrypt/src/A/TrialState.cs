/*
 * Keeps trial counters and dates in a 30-byte record that it stores and loads through the QJE
 * object's FB and EB methods. Fields load lazily on first access through EnsureLoaded, and every
 * setter and counter change saves straight away. IsFrozen evaluates CheckDates once and caches the
 * result in state. When frozen, loading replaces the counters with fixed values and RegisterUse
 * stops counting. Rollback undoes increments only while their raised flags are still set.
 */
namespace A
{
    using System;

    internal class TrialState
    {
        // Fields
        private DateTime startDate;
        private DateTime lastUseDate;
        private int dayCount;
        private int runCount;
        private int periodLength;
        internal QJE data;
        private bool loaded;
        internal bool dayCountRaised;
        internal bool runCountRaised;
        /// <summary>
        /// 2 means not yet evaluated, 1 frozen and 0 not frozen; IsFrozen computes the value only
        /// once.
        /// </summary>
        internal int state;
        /// <summary>
        /// Set once by the static constructor. Used as the initial last-use date and as the start
        /// date while frozen.
        /// </summary>
        private static DateTime baseDate;

        // Methods
        public TrialState(QJE data)
        {
            this.startDate = DateTime.Now;
            this.lastUseDate = baseDate;
            this.dayCount = 60;
            this.runCount = 0;
            this.periodLength = 15;
            this.loaded = false;
            this.dayCountRaised = false;
            this.runCountRaised = false;
            this.state = 2;
            this.data = data;
        }

        static TrialState()
        {
            baseDate = new DateTime(EOE.A(16320), EOE.A(16324), EOE.A(16328));
        }

        private void EnsureLoaded()
        {
            if (!this.loaded)
            {
                this.Load();
                this.loaded = true;
            }
        }

        public void Reset()
        {
            this.startDate = DateTime.Now;
            this.lastUseDate = baseDate;
            this.dayCount = EOE.A(16132);
            this.runCount = EOE.A(16136);
            this.periodLength = EOE.A(16140);
            this.Save();
        }

        internal virtual bool Save()
        {
            byte[] buffer = this.Serialize();
            if (buffer != null)
            {
                // A false Save result is never produced, even when nothing is written.
                this.data.FB(buffer);
            }
            return true;
        }

        internal virtual void Load()
        {
            // Set before anything else because IsFrozen below reaches CheckDates, which calls
            // EnsureLoaded; without this flag that call would run Load again.
            this.loaded = true;
            byte[] buffer = this.data.EB();
            if (buffer != null)
            {
                this.Deserialize(buffer);
            }
            else
            {
                // With no stored record yet, the constructor or Reset values are written so that
                // later loads find one.
                this.Save();
            }
            if (this.IsFrozen)
            {
                // While frozen, the stored values are replaced in memory only. They are written
                // back only if a later setter, Rollback or Reset saves.
                this.runCount = 0;
                this.dayCount = 60;
                this.periodLength = 15;
                this.startDate = baseDate;
            }
        }

        internal void Rollback()
        {
            if (this.dayCountRaised)
            {
                this.dayCountRaised = false;
                // Subtracts a fixed 6 days and 12 runs whatever RegisterUse added. A counter can
                // therefore drop below where it stood before the increment.
                this.dayCount -= 6;
                this.lastUseDate = this.startDate.AddDays(-30);
            }
            if (this.runCountRaised)
            {
                this.runCountRaised = false;
                this.runCount -= 12;
            }
            this.Save();
        }

        internal void RegisterUse()
        {
            if (!this.IsFrozen)
            {
                DateTime now = DateTime.Now;
                // The run count rises by 2 per use while below 14. From 0 it stops at 14; an odd
                // starting value such as 13 ends at 15.
                if (this.runCount < 14)
                {
                    this.runCount += 2;
                    this.runCountRaised = false;
                }
                // Compares calendar dates only, so the day count rises at most once per day and
                // stops once it reaches 59 (0x3b). The last-use date updates on each new day even
                // at that limit.
                if (now.Date > this.lastUseDate.Date)
                {
                    if (this.dayCount < 0x3b)
                    {
                        this.dayCountRaised = false;
                        this.dayCount += 1;
                    }
                    this.lastUseDate = now;
                }
                this.Save();
            }
        }

        internal bool CheckDates()
        {
            this.EnsureLoaded();
            // A true result makes IsFrozen false. That happens when the licence is not valid or when either
            // stored date lies after now.
            if (!this.data.IsValid())
            {
                return true;
            }
            DateTime now = DateTime.Now;
            if ((this.startDate > now) || (this.lastUseDate > now))
            {
                return true;
            }
            return false;
        }

        private byte[] Serialize()
        {
            // Layout: start date as 8 bytes, last-use date as 8 bytes, then day count, run count
            // and period length as 2 bytes each. That makes 22 bytes, and the last 8 bytes stay
            // zero.
            byte[] buffer = new byte[30];
            int startIndex = 0;
            byte[] sourceArray = BitConverter.GetBytes(this.startDate.ToBinary());
            Array.Copy(sourceArray, 0, buffer, startIndex, 8);
            startIndex += 8;
            sourceArray = BitConverter.GetBytes(this.lastUseDate.ToBinary());
            Array.Copy(sourceArray, 0, buffer, startIndex, 8);
            startIndex += 8;
            // Only the first two bytes of each int are kept. Deserialize reads them back as Int16,
            // so values outside -32768..32767 do not survive a round trip.
            sourceArray = BitConverter.GetBytes(this.dayCount);
            Array.Copy(sourceArray, 0, buffer, startIndex, 2);
            startIndex += 2;
            sourceArray = BitConverter.GetBytes(this.runCount);
            Array.Copy(sourceArray, 0, buffer, startIndex, 2);
            startIndex += 2;
            sourceArray = BitConverter.GetBytes(this.periodLength);
            Array.Copy(sourceArray, 0, buffer, startIndex, 2);
            startIndex += 2;
            return buffer;
        }

        private void Deserialize(byte[] buffer)
        {
            int startIndex = 0;
            // The buffer must hold at least 22 bytes, or BitConverter throws.
            long binaryDate = BitConverter.ToInt64(buffer, startIndex);
            this.startDate = DateTime.FromBinary(binaryDate);
            startIndex += 8;
            binaryDate = BitConverter.ToInt64(buffer, startIndex);
            this.lastUseDate = DateTime.FromBinary(binaryDate);
            startIndex += 8;
            this.dayCount = BitConverter.ToInt16(buffer, startIndex);
            startIndex += 2;
            this.runCount = BitConverter.ToInt16(buffer, startIndex);
            startIndex += 2;
            this.periodLength = BitConverter.ToInt16(buffer, startIndex);
            startIndex += 2;
        }

        // Properties
        internal DateTime StartDate
        {
            get
            {
                this.EnsureLoaded();
                return this.startDate;
            }
        }

        internal DateTime LastUseDate
        {
            get
            {
                this.EnsureLoaded();
                return this.lastUseDate;
            }
        }

        internal int DayCount
        {
            get
            {
                this.EnsureLoaded();
                return this.dayCount;
            }
            set
            {
                this.EnsureLoaded();
                this.dayCount = value;
                this.Save();
            }
        }

        internal int RunCount
        {
            get
            {
                this.EnsureLoaded();
                return this.runCount;
            }
            set
            {
                this.EnsureLoaded();
                this.runCount = value;
                this.Save();
            }
        }

        internal int ElapsedDays
        {
            get
            {
                this.EnsureLoaded();
                // Whole calendar days since the start date plus 30. A start date 3 days back gives
                // 33, and a start date in the future gives 0.
                TimeSpan span = DateTime.Now.Date - this.StartDate.Date;
                int num = 30;
                if (span.TotalDays < 0.0)
                {
                    num = 0;
                }
                else
                {
                    num = ((int) span.TotalDays) + 30;
                }
                return num;
            }
            set
            {
                this.EnsureLoaded();
                // The start moves to value days before now, so setting 5 and then reading gives 35
                // because of the added 30.
                this.startDate = DateTime.Now.AddDays(-value);
                this.Save();
            }
        }

        internal int PeriodLength
        {
            get
            {
                this.EnsureLoaded();
                return this.periodLength;
            }
            set
            {
                this.EnsureLoaded();
                this.periodLength = value;
                this.Save();
            }
        }

        internal bool IsFrozen
        {
            get
            {
                if (this.state == 2)
                {
                    this.state = this.CheckDates() ? 0 : 1;
                }
                return (this.state == 1);
            }
        }
    }
}
