/*
 * Turns appointments into layout items placed on a row of time cells, then gives each item a lane
 * position and a width. AppointmentLayoutInfoCalculator converts each appointment to client time
 * and finds the cells it covers. It then either snaps the item to whole cells or clips it to
 * fractional offsets inside them, stretching short items to a minimum size. CalculateLayout hands
 * each group of items to a position calculator and stacks the groups by adding each group's
 * MaxPosition. The plain calculator places items first-fit into lanes of width one; the stretched
 * one splits items into overlapping clusters, scales each cluster to the widest, and lets items
 * widen into free lanes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Internal {
    #region AppointmentLayoutInfoCalculator
    class AppointmentLayoutInfoCalculator {
        public AppointmentLayoutInfoCalculator(CellContainerLayoutInfo cellContainerLayoutInfo) {
            CellContainerLayoutInfo = cellContainerLayoutInfo;
        }
        CellContainerLayoutInfo CellContainerLayoutInfo { get; set; }
        /// <summary>
        /// Only appointments starting at or after minAppointmentStart are kept, in the order given.
        /// On cancellation an empty collection is returned instead of the partly filled one, so
        /// callers never receive a half-built result.
        /// </summary>
        public AppointmentLayoutInfoCollection CreateAppointmentLayoutInfoCollection(AppointmentBaseCollection appointments, DateTime minAppointmentStart) {
            AppointmentLayoutInfoCollection result = new AppointmentLayoutInfoCollection(CellContainerLayoutInfo.Interval, CellContainerLayoutInfo.Resource);
            foreach (Appointment apt in appointments) {
                if (CellContainerLayoutInfo.Token.IsCancellationRequested)
                    return new AppointmentLayoutInfoCollection(CellContainerLayoutInfo.Interval, CellContainerLayoutInfo.Resource);
                if (apt.Start >= minAppointmentStart) {
                    AppointmentLayoutInfo aptLayoutInfo = CreateAppointmentLayoutInfo(apt);
                    result.Add(aptLayoutInfo);
                }
            }
            return result;
        }
        /// <summary>
        /// Each group gets a fresh calculator and starts where the previous groups ended: if the
        /// first group's MaxPosition is 3, the second group's lanes begin at position 3. Groups are
        /// therefore stacked in enumeration order.
        /// </summary>
        public void CalculateLayout(IEnumerable<AppointmentLayoutInfoCollection> appointmentLayoutInfoGroups, bool stretchedAppointment) {
            int position = 0;
            foreach (AppointmentLayoutInfoCollection layoutInfo in appointmentLayoutInfoGroups) {
                AppointmentPositionCalculator calculator = CreateAppointmentPositionCalculator(stretchedAppointment);
                calculator.CalculatePosition(layoutInfo, position);
                position += layoutInfo.MaxPosition;
            }
        }
        /// <summary>
        /// Start and End are converted to client time first; the cell indexes and the later
        /// clipping or snapping all work on that converted interval.
        /// </summary>
        public AppointmentLayoutInfo CreateAppointmentLayoutInfo(Appointment appointment) {
            AppointmentLayoutInfo result = new AppointmentLayoutInfo(appointment, CellContainerLayoutInfo.Resource);
            TimeInterval cellTimeInterval = new TimeInterval(result.Start, result.End);
            cellTimeInterval = CellContainerLayoutInfo.TimeZoneHelper.ToClientTime(cellTimeInterval);
            result.Start = cellTimeInterval.Start;
            result.End = cellTimeInterval.End;
            AppointmentCellIndexes indexes = CellContainerLayoutInfo.GetCellIndexes(cellTimeInterval);
            result.StartCellIndex = indexes.FirstCellIndex;
            result.EndCellIndex = indexes.LastCellIndex;
            CalculateAppointmentLayoutInfoInterval(result);
            return result;
        }
        /// <summary>
        /// Adjusts Start, End and the cell offsets. An offset is a fraction of a cell: 0 is the
        /// cell's start and 1 is its end.
        /// </summary>
        void CalculateAppointmentLayoutInfoInterval(AppointmentLayoutInfo appointmentLayoutInfo) {
            int startCellIndex = appointmentLayoutInfo.StartCellIndex;
            int endCellIndex = appointmentLayoutInfo.EndCellIndex;

            TimeInterval startCellTimeInterval = CellContainerLayoutInfo.GetCellIntervalByIndex(startCellIndex);
            TimeInterval endCellTimeInterval = CellContainerLayoutInfo.GetCellIntervalByIndex(endCellIndex);
            TimeInterval cellsTimeInterval = new TimeInterval(startCellTimeInterval.Start, endCellTimeInterval.End);

            // When snapping, the item covers its cells fully: Start and End take the cell bounds,
            // EndCellOffset 1 marks the end of the last cell, and StartCellOffset keeps its
            // default of 0.
            if (ShouldSnapToCells(appointmentLayoutInfo, CellContainerLayoutInfo.AppointmentSnapToCells)) {
                appointmentLayoutInfo.Start = cellsTimeInterval.Start;
                appointmentLayoutInfo.End = cellsTimeInterval.End;
                appointmentLayoutInfo.EndCellOffset = 1;
                return;
            }

            TimeInterval aptTimeInterval = new TimeInterval(appointmentLayoutInfo.Start, appointmentLayoutInfo.End);
            // Otherwise the item is clipped to the span of its cells, and the offsets give where
            // it starts inside its first cell and ends inside its last.
            TimeInterval intersection = aptTimeInterval.Intersect(cellsTimeInterval);

            appointmentLayoutInfo.Start = intersection.Start;
            appointmentLayoutInfo.End = intersection.End;
            appointmentLayoutInfo.StartCellOffset = CalculateOffset(intersection.Start, startCellTimeInterval);
            appointmentLayoutInfo.EndCellOffset = CalculateOffset(intersection.End, endCellTimeInterval);


            // The minimum-size stretch applies only in Never mode; Auto reaches this point only
            // for items spanning three or more cells.
            if (CellContainerLayoutInfo.AppointmentSnapToCells != AppointmentSnapToCellsMode.Never)
                return;

            // minSpan is the minimum size measured in cells; for example, AppointmentMinSize 20
            // over CellMinSize 40 gives 0.5 cells. A value of zero or less turns the stretch off.
            double minSpan = (double)CellContainerLayoutInfo.AppointmentMinSize / CellContainerLayoutInfo.CellMinSize;
            if (minSpan <= 0)
                return;

            // Positions are measured in cells: start cell 3 with offset 0.2 is 3.2, and an end in
            // cell 3 at offset 0.3 gives a length of 0.1 cells, shorter than a minSpan of 0.5.
            double startCellEnd = appointmentLayoutInfo.StartCellIndex + appointmentLayoutInfo.StartCellOffset;
            double cellsOffsetSpan = appointmentLayoutInfo.EndCellIndex + appointmentLayoutInfo.EndCellOffset - startCellEnd;
            if (minSpan - cellsOffsetSpan <= 0)
                return;

            // Tracing that example, endCell is 3.7, so EndCellIndex becomes 3 and EndCellOffset
            // 0.7. The cap at LastCellIndex + 1 keeps the end inside the container: with last
            // index 5 and a target of 6.4, endCell is 6, which gives EndCellIndex 5 and offset 1,
            // the end of the last cell.
            double endCell = Math.Min(startCellEnd + minSpan, CellContainerLayoutInfo.LastCellIndex + 1);
            appointmentLayoutInfo.EndCellIndex = Math.Min((int)endCell, CellContainerLayoutInfo.LastCellIndex);
            appointmentLayoutInfo.EndCellOffset = endCell - appointmentLayoutInfo.EndCellIndex;
            endCellTimeInterval = CellContainerLayoutInfo.GetCellIntervalByIndex(appointmentLayoutInfo.EndCellIndex);
            appointmentLayoutInfo.End = CalculateDateTimeFromOffset(appointmentLayoutInfo.EndCellOffset, endCellTimeInterval);
        }
        /// <summary>
        /// Auto snaps items whose first and last cell indexes differ by less than 2, that is, items
        /// touching one or two cells; indexes 4 and 5 snap, while 4 and 6 do not.
        /// </summary>
        bool ShouldSnapToCells(AppointmentLayoutInfo appointmentLayoutInfo, AppointmentSnapToCellsMode appointmentSnapToCells) {
            return appointmentSnapToCells == AppointmentSnapToCellsMode.Always ||
                (appointmentSnapToCells == AppointmentSnapToCellsMode.Auto &&
                appointmentLayoutInfo.EndCellIndex - appointmentLayoutInfo.StartCellIndex < 2);
        }
        /// <summary>
        /// Inverse of CalculateOffset: offset 0.5 on 10:00-10:30 gives 10:15, and offset 1 gives
        /// the interval's end.
        /// </summary>
        DateTime CalculateDateTimeFromOffset(double offset, TimeInterval interval) {
            DateTime date = interval.Start;
            if (offset == 0)
                return date;
            long ticks = interval.Duration.Ticks;
            return date.AddTicks((long)(ticks * offset));
        }
        /// <summary>
        /// Returns how far a moment lies into a cell, as a fraction of the cell's length: 10:15 in
        /// 10:00-10:30 is 0.5. A zero-length cell gives 0, and moments before the cell start are
        /// clamped to 0. Values past the cell end are not capped.
        /// </summary>
        double CalculateOffset(DateTime start, TimeInterval interval) {
            long intervalTicksLength = interval.Duration.Ticks;
            if (intervalTicksLength == 0)
                return 0;
            double offset = (start.Ticks - interval.Start.Ticks) / (double)intervalTicksLength;
            return Math.Max(0, offset);
        }
        /// <summary>
        /// Both calculators share the container's cancellation token, so a cancelled layout also
        /// stops during position calculation.
        /// </summary>
        AppointmentPositionCalculator CreateAppointmentPositionCalculator(bool stretchedAppointment) {
            return stretchedAppointment ? new StretchedAppointmentPositionCalculator(CellContainerLayoutInfo.Token) : new AppointmentPositionCalculator(CellContainerLayoutInfo.Token);
        }
    }
    #endregion
    #region AppointmentPositionCalculator
    /// <summary>
    /// Assigns lanes first-fit in collection order, so the result depends on how the items are
    /// sorted.
    /// </summary>
    class AppointmentPositionCalculator {
        System.Threading.CancellationToken token;
        public AppointmentPositionCalculator(System.Threading.CancellationToken token) {
            this.token = token;
        }
        protected internal System.Threading.CancellationToken Token { get { return token; } }
        public virtual void CalculatePosition(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, int firstPosition) {
            // Each entry is one lane, and its End holds the latest end placed in that lane; the
            // number of lanes becomes the group's MaxPosition.
            BusyTimes busyTimes = new BusyTimes();
            foreach (AppointmentLayoutInfo appointmentLayoutInfo in appointmentLayoutInfoCollection) {
                if (this.Token.IsCancellationRequested)
                    return;
                appointmentLayoutInfo.Position = firstPosition + FindPosition(appointmentLayoutInfo, busyTimes);
                appointmentLayoutInfo.Span = 1;
            }
            appointmentLayoutInfoCollection.MaxPosition = busyTimes.Count;
        }
        /// <summary>
        /// Reuses the first lane whose last end is at or before the item's start, then moves that
        /// lane's end forward. For A 9:00-10:00, B 9:30-11:00 and C 10:00-10:30: A takes lane 0, B
        /// takes lane 1, and C fits lane 0 because it starts exactly when A ends.
        /// </summary>
        int FindPosition(AppointmentLayoutInfo appointmentLayoutInfo, BusyTimes busyTimes) {
            DateTime resultStart = appointmentLayoutInfo.Start;
            DateTime resultEnd = appointmentLayoutInfo.End;

            int count = busyTimes.Count;
            for (int index = 0; index < count; index++) {
                DateTime itemEnd = busyTimes[index].End;
                // A zero-length item that starts exactly at a lane's end does not reuse that lane;
                // the search goes on and may open a new lane.
                if (resultStart >= itemEnd && (resultStart != itemEnd || resultStart != resultEnd)) {
                    busyTimes[index].End = resultEnd;
                    return index;
                }
            }

            // No lane is free, so a new one is appended, and its index is the old count.
            busyTimes.Add(new TimeInterval(resultStart, resultEnd));
            return count;
        }

        protected class BusyTimes : List<TimeInterval> {
        }
    }
    #endregion

    #region StretchedAppointmentPositionCalculator
    /// <summary>
    /// Positions here become fractional: each overlapping cluster is scaled to the width of the
    /// widest cluster, and items widen into free columns.
    /// </summary>
    class StretchedAppointmentPositionCalculator : AppointmentPositionCalculator {
        public StretchedAppointmentPositionCalculator(System.Threading.CancellationToken token) : base(token) { } 
        public override void CalculatePosition(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection, int firstPosition) {
            if (appointmentLayoutInfoCollection.Count == 0)
                return;
            // This pass sets each item's GroupByTimeIndex and puts a raw column index in Position;
            // both are used below.
            IList<BusyTimeGroups> busyTimeGroups = CalculateBusyTimeGroups(appointmentLayoutInfoCollection);
            if (this.Token.IsCancellationRequested)
                return;
            int max = 0;
            foreach (BusyTimeGroups group in busyTimeGroups)
                max = Math.Max(max, group.Count);

            AppointmentLayoutInfo appointmentLayoutInfo = appointmentLayoutInfoCollection[0] as AppointmentLayoutInfo;

            // The loop runs one step past the items so it can look one ahead: step i finishes item
            // i-1 using item i. The last item has no successor, so its base span stays 1.
            for (int i = 1; i <= appointmentLayoutInfoCollection.Count; i++) {
                if (this.Token.IsCancellationRequested)
                    return;
                BusyTimeGroups busyTimeGroup = busyTimeGroups[appointmentLayoutInfo.GroupByTimeIndex];
                // Scales a cluster to the full width: with max 4 and a cluster of 2 columns the
                // multiplier is 2, so column 1 lands at position 2 with span 2.
                double positionMultiplyer = (double)max / busyTimeGroup.Count;
                double span = 1;
                AppointmentLayoutInfo nextAppointmentLayoutInfo = null;
                if (i < appointmentLayoutInfoCollection.Count) {
                    nextAppointmentLayoutInfo = appointmentLayoutInfoCollection[i] as AppointmentLayoutInfo;
                    // If the next item sits in the very next column, this item keeps span 1;
                    // otherwise CalculateSpan counts free columns. Both Positions are still raw
                    // column indexes here, so the rescaling below must come after this check.
                    if (nextAppointmentLayoutInfo.Position - appointmentLayoutInfo.Position != 1)
                        span = CalculateSpan(appointmentLayoutInfo, busyTimeGroup);
                }
                appointmentLayoutInfo.Span = span * positionMultiplyer;
                // firstPosition shifts the whole group past the earlier groups, as computed in
                // CalculateLayout.
                appointmentLayoutInfo.Position = firstPosition + appointmentLayoutInfo.Position * positionMultiplyer;
                appointmentLayoutInfo = nextAppointmentLayoutInfo;
            }
            appointmentLayoutInfoCollection.MaxPosition = max;
        }
        /// <summary>
        /// Splits the items into clusters. A new cluster starts when an item begins after the
        /// running maximum end of all earlier items, or exactly at it when the item has nonzero
        /// length. The DateTime.MinValue check stops an empty cluster from being added before the
        /// first item. On cancellation the partial list is returned, and the caller checks the
        /// token before using it.
        /// </summary>
        IList<BusyTimeGroups> CalculateBusyTimeGroups(AppointmentLayoutInfoCollection appointmentLayoutInfoCollection) {
            IList<BusyTimeGroups> result = new List<BusyTimeGroups>();
            DateTime resultEnd = DateTime.MinValue;
            int groupByTimeIndex = 0;
            BusyTimeGroups busyTimeGroups = new BusyTimeGroups();
            for (int i = 0; i < appointmentLayoutInfoCollection.Count; i++) {
                AppointmentLayoutInfo appointmentLayoutInfo = appointmentLayoutInfoCollection[i] as AppointmentLayoutInfo;
                if (this.Token.IsCancellationRequested)
                    return result;
                DateTime currentAppointmentStart = appointmentLayoutInfo.Start;
                DateTime currentAppointmentEnd = appointmentLayoutInfo.End;
                if (resultEnd < currentAppointmentStart || resultEnd == currentAppointmentStart && currentAppointmentStart != currentAppointmentEnd) {
                    if (resultEnd != DateTime.MinValue) {
                        result.Add(busyTimeGroups);
                        busyTimeGroups = new BusyTimeGroups();
                        groupByTimeIndex++;
                    }
                }
                appointmentLayoutInfo.GroupByTimeIndex = groupByTimeIndex;
                appointmentLayoutInfo.Position = FindPosition(appointmentLayoutInfo, busyTimeGroups);
                resultEnd = DateTimeHelper.Max(currentAppointmentEnd, resultEnd);
            }
            result.Add(busyTimeGroups);
            return result;
        }
        /// <summary>
        /// Column variant of the lane search, in which each column keeps its intervals in time
        /// order. An item starting after the column's last end adds a new interval, while one
        /// starting exactly at that end extends the last interval, so touching items merge into one
        /// busy stretch.
        /// </summary>
        int FindPosition(AppointmentLayoutInfo appointmentLayoutInfo, BusyTimeGroups busyTimeGroups) {
            DateTime resultStart = appointmentLayoutInfo.Start;
            DateTime resultEnd = appointmentLayoutInfo.End;

            int count = busyTimeGroups.Count;
            for (int groupByPositionIndex = 0; groupByPositionIndex < count; groupByPositionIndex++) {
                // On cancellation it returns count, the index a new column would get, without
                // adding that column.
                if (this.Token.IsCancellationRequested)
                    return count;
                BusyTimes busyTimes = busyTimeGroups[groupByPositionIndex];
                TimeInterval busyTimeInterval = busyTimes[busyTimes.Count - 1];
                DateTime itemEnd = busyTimeInterval.End;

                if (resultStart >= itemEnd && (resultStart != itemEnd || resultStart != resultEnd)) {
                    if (resultStart > itemEnd) {
                        TimeInterval newBusyTimeInterval = new TimeInterval(resultStart, resultEnd);
                        busyTimes.Add(newBusyTimeInterval);
                    } else {
                        busyTimeInterval.End = resultEnd;
                    }
                    return groupByPositionIndex;
                }
            }

            BusyTimes newBusyTimes = new BusyTimes();
            newBusyTimes.Add(new TimeInterval(resultStart, resultEnd));
            busyTimeGroups.Add(newBusyTimes);
            return count;
        }
        /// <summary>
        /// Counts how many columns, starting from the item's own and moving right, are free over
        /// its interval. With the item in column 0 of three columns, column 1 free and column 2
        /// busy, the span is 2; if none are busy, it reaches to the last column.
        /// </summary>
        double CalculateSpan(AppointmentLayoutInfo appointmentLayoutInfo, BusyTimeGroups busyTimeGroups) {
            TimeInterval appointmentLayoutInfoInterval = new TimeInterval(appointmentLayoutInfo.Start, appointmentLayoutInfo.End);
            int aptPosition = (int)appointmentLayoutInfo.Position;
            for (int groupIndex = aptPosition + 1; groupIndex < busyTimeGroups.Count; groupIndex++) {
                if (this.Token.IsCancellationRequested)
                    return groupIndex - aptPosition;
                BusyTimes groupedBusyTimes = busyTimeGroups[groupIndex];
                if (IntersectsWithBusyIntervals(groupedBusyTimes, appointmentLayoutInfoInterval))
                    return groupIndex - aptPosition;
            }
            return busyTimeGroups.Count - aptPosition;
        }
        /// <summary>
        /// Relies on each column's intervals being in ascending, non-touching order, as
        /// FindPosition builds them. Intervals that only touch at their ends do not count as
        /// overlapping.
        /// </summary>
        bool IntersectsWithBusyIntervals(BusyTimes busyTimes, TimeInterval timeInterval) {
            // Starting at or after the column's last end means no interval in it can overlap.
            if (timeInterval.Start >= busyTimes.Last().End)
                return false;
            for (int i = 0; i < busyTimes.Count; i++) {
                TimeInterval currentInterval = busyTimes[i];
                // Once an interval starts at or after the item's end, all later ones do too, so
                // the scan stops here.
                if (timeInterval.End <= currentInterval.Start)
                    return false;
                if (timeInterval.Start < currentInterval.End)
                    return true;
            }
            return false;
        }

        class BusyTimeGroups : List<BusyTimes> {
        }

    }
    #endregion

    #region AppointmentLayoutInfo
    /// <summary>
    /// Start and End begin as the appointment's own times and are then replaced by the client-time,
    /// clipped or snapped values. Position and Span are doubles because the stretched calculator
    /// produces fractional values.
    /// </summary>
    class AppointmentLayoutInfo : IAppointmentLayoutInfo, IAppointmentView {
        readonly Appointment appointment;
        public AppointmentLayoutInfo(Appointment appointment, Resource resource) {
            this.appointment = appointment;
            this.Start = appointment.Start;
            this.End = appointment.End;
            this.Resource = resource;
        }
        public Appointment Appointment { get { return appointment; } }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public Resource Resource { get; set; }
        internal double Position { get; set; }
        internal double Span { get; set; }
        internal int StartCellIndex { get; set; }
        internal double StartCellOffset { get; set; }
        internal int EndCellIndex { get; set; }
        internal double EndCellOffset { get; set; }
        internal int GroupByTimeIndex { get; set; }
        #region IAppointmentView Members
        TimeInterval IAppointmentView.Interval { get { return new TimeInterval(Start, End); } set { Start = value.Start; End = value.End; } }
        #endregion
        /// <summary>
        /// Copies the layout fields; Start and End are set from the appointment by the constructor,
        /// not copied from this instance.
        /// </summary>
        internal AppointmentLayoutInfo Clone() {
            AppointmentLayoutInfo result = new AppointmentLayoutInfo(this.Appointment, this.Resource);
            result.Position = this.Position;
            result.Span = this.Span;
            result.StartCellIndex = this.StartCellIndex;
            result.StartCellOffset = this.StartCellOffset;
            result.EndCellIndex = this.EndCellIndex;
            result.EndCellOffset = this.EndCellOffset;
            result.GroupByTimeIndex = this.GroupByTimeIndex;
            return result;
        }
    }
    #endregion

    #region AppointmentLayoutInfoCollection
    /// <summary>
    /// MaxPosition is written by the position calculators and read by CalculateLayout to offset the
    /// next group.
    /// </summary>
    public class AppointmentLayoutInfoCollection : DXCollection<IAppointmentLayoutInfo> {
        Resource resource;
        TimeInterval interval;
        System.Threading.ManualResetEventSlim signal = new System.Threading.ManualResetEventSlim();
        public AppointmentLayoutInfoCollection(TimeInterval interval, Resource resource)
            : base(DXCollectionUniquenessProviderType.InsertLastAndDeleteOthers) {
            this.interval = interval;
            this.resource = resource;
        }
        public AppointmentLayoutInfoCollection()
            : base(DXCollectionUniquenessProviderType.InsertLastAndDeleteOthers) {
        }
        public AppointmentLayoutInfoCollection(IEnumerable<IAppointmentLayoutInfo> collection)
            : base(collection) {
        }
        public Resource Resource { get { return resource; } }
        public TimeInterval Interval { get { return interval; } }
        public System.Threading.ManualResetEventSlim Signal { get { return signal; } }
        internal int MaxPosition { get; set; }
        internal void Replace(int index, IAppointmentLayoutInfo value) {
            SetItem(index, value);
        }
    }
    #endregion

    #region AppointmentViewTabOrderComparer
    /// <summary>
    /// Orders appointments by start date, then multi-day appointments before others on the same
    /// date, then start time, then later end first, then row handle, and finally by recurrence
    /// pattern.
    /// </summary>
    class AppointmentViewTabOrderComparer : IComparer<IAppointmentView> {
        public int Compare(IAppointmentView x, IAppointmentView y) {
            Appointment a1 = x.Appointment;
            Appointment a2 = y.Appointment;
            int result = Comparer.Default.Compare(a1.Start.Date, a2.Start.Date);
            if (result != 0)
                return result;
            // Subtracting in reverse puts longer-than-a-day appointments first: if only a1 is
            // long, the result is 0 - 1 = -1.
            result = SeveralDaysAppointmentCore(a2) - SeveralDaysAppointmentCore(a1);
            if (result != 0) 
                return result;
            result = Comparer.Default.Compare(a1.Start.TimeOfDay, a2.Start.TimeOfDay);
            if (result != 0)
                return result;
            // Negated, so when two appointments start at the same time, the one ending later comes
            // first.
            result = -Comparer.Default.Compare(a1.End, a2.End);
            if (result != 0)
                return result;
            // Row handles are compared only when at least one is IComparable; otherwise result
            // stays 0 and the pattern check decides.
            if (a1.RowHandle is IComparable || a2.RowHandle is IComparable)
                result = Comparer.Default.Compare(a1.RowHandle, a2.RowHandle);
            if (result != 0)
                return result;
            a1 = a1.RecurrencePattern;
            a2 = a2.RecurrencePattern;
            // An appointment with a recurrence pattern sorts before one without, and two with
            // patterns are ordered by the patterns' row handles.
            if (a1 == null) {
                if (a2 != null)
                    return 1;
                return 0;
            }
            if (a2 == null)
                return -1;
            return Comparer.Default.Compare(a1.RowHandle, a2.RowHandle);
        }

        protected internal virtual int SeveralDaysAppointmentCore(Appointment apt) {
            return apt.LongerThanADay ? 1 : 0;
        }
    }
    #endregion
}
