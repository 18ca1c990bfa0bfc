/*
 * Wraps each row of a pipe culvert table in a dataset with typed accessors, and defines two
 * event-argument types that carry a row and its change action for two other tables. Every double
 * property reads and writes one cell through the DataRow indexer, reaching the column object
 * through the row's table reference. Reading an empty cell turns the failed unboxing into a
 * StrongTypingException. The Is...Null and Set...Null pairs test and clear cells without casting,
 * so callers test before they read. GetDtTasksSpecRows follows a named relation from this row to
 * its child rows in another table.
 */
namespace DraveLin
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PEBridge : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DTPipeCulvertRow : global::System.Data.DataRow
        {
            #region Column Properties
            /// <summary>
            /// PipeThickness maps one cell of this row to a double: the getter unboxes what the row
            /// stores, and the setter boxes the caller's value back into the same cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipeThickness
            {
                // There is no null guard here; a caller that may meet an empty cell should ask
                // IsPipeThicknessNull first rather than rely on catching the exception below.
                get
                {
                    // The try covers only the read and the cast, so exceptions the indexer itself
                    // raises, other than InvalidCastException, reach the caller unchanged.
                    try
                    {
                        // The indexer returns the stored object for the row's current or proposed
                        // version; when that object is DBNull.Value, the unboxing cast to double
                        // throws InvalidCastException.
                        return ((double)(this[this.tableDTPipeCulvert.PipeThicknessColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The cast failure is rethrown as StrongTypingException with the original
                        // as InnerException, so the message names the column and table while the
                        // cast details stay reachable.
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeThickness\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                // Writing goes through the DataRow indexer, so the table's column change events
                // fire and an attached Unchanged row is marked Modified once the write is
                // accepted.
                set
                {
                    // Example: assigning 0.25 stores a boxed 0.25; IsPipeThicknessNull then
                    // returns false, and the getter returns 0.25 until the cell is changed or
                    // cleared.
                    this[this.tableDTPipeCulvert.PipeThicknessColumn] = value;
                }
            }

            /// <summary>
            /// DistanceBwPipes repeats the read, cast and convert shape; a read on a deleted row
            /// fails inside the indexer with DeletedRowInaccessibleException, which this catch does
            /// not intercept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DistanceBwPipes
            {
                get
                {
                    try
                    {
                        // Unboxing yields a copy, so changing the returned double has no effect on
                        // the row; only the setter writes back.
                        return ((double)(this[this.tableDTPipeCulvert.DistanceBwPipesColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistanceBwPipes\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                // The double parameter cannot carry DBNull, so this setter can never clear the
                // cell; SetDistanceBwPipesNull is the way to empty it.
                set
                {
                    // Assigning double.NaN stores NaN as an ordinary value, so
                    // IsDistanceBwPipesNull stays false and the getter returns NaN without
                    // throwing.
                    this[this.tableDTPipeCulvert.DistanceBwPipesColumn] = value;
                }
            }

            /// <summary>
            /// PipePCCWidth addresses its cell by the column object taken from tableDTPipeCulvert
            /// on each call, not by name or ordinal, so a change in column order does not affect
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipePCCWidth
            {
                get
                {
                    try
                    {
                        // Inside BeginEdit the indexer returns the proposed value, so a width set
                        // earlier in the same edit is visible here before EndEdit commits it.
                        return ((double)(this[this.tableDTPipeCulvert.PipePCCWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipePCCWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                // Handlers of the table's ColumnChanging event run during this write and may
                // change the proposed value or throw; if one throws, the cell keeps its old value.
                set
                {
                    this[this.tableDTPipeCulvert.PipePCCWidthColumn] = value;
                }
            }

            /// <summary>
            /// PipePCCHeight is read and written independently of PipePCCWidth; nothing in this row
            /// keeps the two in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipePCCHeight
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.PipePCCHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipePCCHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                // Inside BeginEdit this write changes only the proposed version; CancelEdit
                // discards it and EndEdit commits it.
                set
                {
                    this[this.tableDTPipeCulvert.PipePCCHeightColumn] = value;
                }
            }

            /// <summary>
            /// The DebuggerNonUserCode attribute on each accessor lets a debugger with Just My Code
            /// enabled step over it instead of into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipeBSWidth
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.PipeBSWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The message is a literal that names the column and table, so it does not
                        // follow a rename of the column elsewhere.
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeBSWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    // If the table enforces a constraint on this column, the write can throw from
                    // the indexer before any value is stored.
                    this[this.tableDTPipeCulvert.PipeBSWidthColumn] = value;
                }
            }

            /// <summary>
            /// PipeBSHeight and PipeBSWidth are separate cells, so a row may hold one set and the
            /// other empty, and each getter converts the DBNull failure for its own cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipeBSHeight
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.PipeBSHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeBSHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.PipeBSHeightColumn] = value;
                }
            }

            /// <summary>
            /// Writing to a deleted row also fails in the indexer with
            /// DeletedRowInaccessibleException, so this setter cannot give a deleted row new
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipeSFWidth
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.PipeSFWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeSFWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.PipeSFWidthColumn] = value;
                }
            }

            /// <summary>
            /// PipeSFHeight stores whatever double it is given; zero or negative heights pass
            /// straight through, as this accessor applies no range check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PipeSFHeight
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.PipeSFHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PipeSFHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.PipeSFHeightColumn] = value;
                }
            }

            /// <summary>
            /// USApronLen, USApronWidth and USApronHeight are three separate cells with no shared
            /// check, so any mix of set and empty values can exist in one row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double USApronLen
            {
                get
                {
                    try
                    {
                        // An empty upstream apron length surfaces here as StrongTypingException,
                        // not as zero, so a caller summing dimensions must test for null first.
                        return ((double)(this[this.tableDTPipeCulvert.USApronLenColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'USApronLen\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.USApronLenColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double USApronWidth
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.USApronWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'USApronWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.USApronWidthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double USApronHeight
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.USApronHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'USApronHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.USApronHeightColumn] = value;
                }
            }

            /// <summary>
            /// DSApronLen, DSApronWidth and DSApronHeight form a second set of three cells, read
            /// and written exactly like the US ones but stored in their own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DSApronLen
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.DSApronLenColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DSApronLen\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.DSApronLenColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DSApronWidth
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.DSApronWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DSApronWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.DSApronWidthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DSApronHeight
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.DSApronHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DSApronHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.DSApronHeightColumn] = value;
                }
            }

            /// <summary>
            /// ApronUpMinorRadius and ApronUpMajorRadius are stored separately; no order between
            /// them is enforced, so a minor value above the major one is kept as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ApronUpMinorRadius
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.ApronUpMinorRadiusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApronUpMinorRadius\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.ApronUpMinorRadiusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ApronUpMajorRadius
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.ApronUpMajorRadiusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApronUpMajorRadius\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.ApronUpMajorRadiusColumn] = value;
                }
            }

            /// <summary>
            /// The down-side radii mirror the up-side pair and are likewise not checked against
            /// each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ApronDownMinorRadius
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.ApronDownMinorRadiusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApronDownMinorRadius\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.ApronDownMinorRadiusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ApronDownMajorRadius
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.ApronDownMajorRadiusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApronDownMajorRadius\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.ApronDownMajorRadiusColumn] = value;
                }
            }

            /// <summary>
            /// Case matters in these names: UpFloorLength and UPFloorWidth are distinct
            /// identifiers, each bound to its own column property on the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UpFloorLength
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.UpFloorLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpFloorLength\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.UpFloorLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UPFloorWidth
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.UPFloorWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPFloorWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.UPFloorWidthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UPFloorHeight
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.UPFloorHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPFloorHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.UPFloorHeightColumn] = value;
                }
            }

            /// <summary>
            /// DownFloorLength, DownFloorWidth and DownFloorHeight form the matching downstream set
            /// of cells, each with its own null test and clear method below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DownFloorLength
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.DownFloorLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DownFloorLength\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.DownFloorLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DownFloorWidth
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.DownFloorWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DownFloorWidth\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.DownFloorWidthColumn] = value;
                }
            }

            /// <summary>
            /// DownFloorHeight is the last typed accessor; like the others it indexes by column
            /// object, unboxes, and converts a cast failure into StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DownFloorHeight
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableDTPipeCulvert.DownFloorHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'DownFloorHeight\' in table \'DTPipeCulvert\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableDTPipeCulvert.DownFloorHeightColumn] = value;
                }
            }
            #endregion

            #region Null Methods
            /// <summary>
            /// IsNull checks the cell for DBNull without casting, so it works for any column type
            /// and returns false for any stored value, zero included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.NameColumn);
            }

            /// <summary>
            /// Convert.DBNull is DBNull.Value; writing it through the indexer clears the cell and
            /// fires the same change events as any other write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull()
            {
                // If the column disallows nulls, this assignment throws NoNullAllowedException and
                // the cell keeps its value.
                this[this.tableDTPipeCulvert.NameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Each Is...Null method reads one cell and each Set...Null method empties it; the
            /// pairs share no state beyond the row itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCulvertLengthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.CulvertLengthColumn);
            }

            /// <summary>
            /// Clearing a cell on an attached Unchanged row outside an edit marks the row Modified,
            /// so a later GetChanges includes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCulvertLengthNull()
            {
                this[this.tableDTPipeCulvert.CulvertLengthColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// USIL and DSIL each have their own test and clear pair; clearing one leaves the other
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSILNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.USILColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSILNull()
            {
                this[this.tableDTPipeCulvert.USILColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSILNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DSILColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSILNull()
            {
                this[this.tableDTPipeCulvert.DSILColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// After a Set...Null call, the matching Is...Null returns true until another value is
            /// written to that cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWTopWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWTopWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWTopWidthNull()
            {
                this[this.tableDTPipeCulvert.HWTopWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWLenNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWLenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWLenNull()
            {
                this[this.tableDTPipeCulvert.HWLenColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWWidthNull()
            {
                this[this.tableDTPipeCulvert.HWWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWHeightNull()
            {
                this[this.tableDTPipeCulvert.HWHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWFounHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWFounHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWFounHeightNull()
            {
                this[this.tableDTPipeCulvert.HWFounHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWPCCLenNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWPCCLenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWPCCLenNull()
            {
                this[this.tableDTPipeCulvert.HWPCCLenColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWPCCWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWPCCWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWPCCWidthNull()
            {
                this[this.tableDTPipeCulvert.HWPCCWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWPCCHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWPCCHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWPCCHeightNull()
            {
                this[this.tableDTPipeCulvert.HWPCCHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWBSLenNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWBSLenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWBSLenNull()
            {
                this[this.tableDTPipeCulvert.HWBSLenColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWBSWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWBSWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWBSWidthNull()
            {
                this[this.tableDTPipeCulvert.HWBSWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWBSHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWBSHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWBSHeightNull()
            {
                this[this.tableDTPipeCulvert.HWBSHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWSFLengthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWSFLengthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWSFLengthNull()
            {
                this[this.tableDTPipeCulvert.HWSFLengthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWSFWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWSFWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWSFWidthNull()
            {
                this[this.tableDTPipeCulvert.HWSFWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHWSFHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.HWSFHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHWSFHeightNull()
            {
                this[this.tableDTPipeCulvert.HWSFHeightColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The method names keep the noPipes column's lowercase n, so callers must use
            /// IsnoPipesNull and SetnoPipesNull exactly as spelled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoPipesNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.noPipesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoPipesNull()
            {
                this[this.tableDTPipeCulvert.noPipesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipeDiaNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipeDiaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipeDiaNull()
            {
                this[this.tableDTPipeCulvert.PipeDiaColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Example: after SetPipeThicknessNull(), IsPipeThicknessNull() returns true and
            /// reading PipeThickness throws StrongTypingException; assigning 0.3 afterwards makes
            /// the test false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipeThicknessNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipeThicknessColumn);
            }

            /// <summary>
            /// Clearing during BeginEdit changes only the proposed version, so IsPipeThicknessNull
            /// reports true while the edit is open and CancelEdit restores the earlier value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipeThicknessNull()
            {
                this[this.tableDTPipeCulvert.PipeThicknessColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// These pairs support testing before reading: if IsDistanceBwPipesNull() returns
            /// false, reading DistanceBwPipes does not reach the DBNull conversion path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistanceBwPipesNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DistanceBwPipesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistanceBwPipesNull()
            {
                this[this.tableDTPipeCulvert.DistanceBwPipesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipePCCWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipePCCWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipePCCWidthNull()
            {
                this[this.tableDTPipeCulvert.PipePCCWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipePCCHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipePCCHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipePCCHeightNull()
            {
                this[this.tableDTPipeCulvert.PipePCCHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipeBSWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipeBSWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipeBSWidthNull()
            {
                this[this.tableDTPipeCulvert.PipeBSWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipeBSHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipeBSHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipeBSHeightNull()
            {
                this[this.tableDTPipeCulvert.PipeBSHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipeSFWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipeSFWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipeSFWidthNull()
            {
                this[this.tableDTPipeCulvert.PipeSFWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPipeSFHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.PipeSFHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPipeSFHeightNull()
            {
                this[this.tableDTPipeCulvert.PipeSFHeightColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Each upstream apron cell has its own test and clear method, so a caller can empty
            /// one dimension and keep the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSApronLenNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.USApronLenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSApronLenNull()
            {
                this[this.tableDTPipeCulvert.USApronLenColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSApronWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.USApronWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSApronWidthNull()
            {
                this[this.tableDTPipeCulvert.USApronWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSApronHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.USApronHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSApronHeightNull()
            {
                this[this.tableDTPipeCulvert.USApronHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSApronLenNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DSApronLenColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSApronLenNull()
            {
                this[this.tableDTPipeCulvert.DSApronLenColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSApronWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DSApronWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSApronWidthNull()
            {
                this[this.tableDTPipeCulvert.DSApronWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDSApronHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DSApronHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDSApronHeightNull()
            {
                this[this.tableDTPipeCulvert.DSApronHeightColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The radius cells can be cleared one at a time, so a row may keep a major radius
            /// while its minor radius is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApronUpMinorRadiusNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.ApronUpMinorRadiusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApronUpMinorRadiusNull()
            {
                this[this.tableDTPipeCulvert.ApronUpMinorRadiusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApronUpMajorRadiusNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.ApronUpMajorRadiusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApronUpMajorRadiusNull()
            {
                this[this.tableDTPipeCulvert.ApronUpMajorRadiusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApronDownMinorRadiusNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.ApronDownMinorRadiusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApronDownMinorRadiusNull()
            {
                this[this.tableDTPipeCulvert.ApronDownMinorRadiusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApronDownMajorRadiusNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.ApronDownMajorRadiusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApronDownMajorRadiusNull()
            {
                this[this.tableDTPipeCulvert.ApronDownMajorRadiusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpFloorLengthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.UpFloorLengthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpFloorLengthNull()
            {
                this[this.tableDTPipeCulvert.UpFloorLengthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPFloorWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.UPFloorWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPFloorWidthNull()
            {
                this[this.tableDTPipeCulvert.UPFloorWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPFloorHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.UPFloorHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPFloorHeightNull()
            {
                this[this.tableDTPipeCulvert.UPFloorHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownFloorLengthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DownFloorLengthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDownFloorLengthNull()
            {
                this[this.tableDTPipeCulvert.DownFloorLengthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownFloorWidthNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DownFloorWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDownFloorWidthNull()
            {
                this[this.tableDTPipeCulvert.DownFloorWidthColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// IsDownFloorHeightNull is the check to run before reading DownFloorHeight, whose
            /// getter turns an empty cell into StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownFloorHeightNull()
            {
                return this.IsNull(this.tableDTPipeCulvert.DownFloorHeightColumn);
            }

            /// <summary>
            /// SetDownFloorHeightNull ends the clear methods; like the rest it writes
            /// Convert.DBNull through the indexer and does not check the row's state first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDownFloorHeightNull()
            {
                this[this.tableDTPipeCulvert.DownFloorHeightColumn] = global::System.Convert.DBNull;
            }
            #endregion

            /// <summary>
            /// GetDtTasksSpecRows follows the relation named DTPipeCulvert_DtTasksSpec from this
            /// row to the matching rows of the child table; when no child rows match, it returns an
            /// empty array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DtTasksSpecRow[] GetDtTasksSpecRows()
            {
                // The relation is looked up by its exact name in the table's ChildRelations on
                // each call; the array cast succeeds only if the child table builds its row arrays
                // as DtTasksSpecRow[], and GetChildRows reads the default row version.
                return ((DtTasksSpecRow[])(base.GetChildRows(this.Table.ChildRelations["DTPipeCulvert_DtTasksSpec"])));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTWingWallDefaultsRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// The row the event concerns, held by reference, so handlers see its current values
            /// rather than a snapshot.
            /// </summary>
            private DTWingWallDefaultsRow eventRow;
            /// <summary>
            /// What happened to the row, as a DataRowAction value such as Add, Change, Delete,
            /// Commit or Rollback.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The constructor stores both arguments as given and checks neither, so a null row is
            /// kept and later returned as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTWingWallDefaultsRowChangeEvent(DTWingWallDefaultsRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Row is read-only, so the event object cannot be pointed at another row after it is
            /// built.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTWingWallDefaultsRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Action has no setter, so every handler that receives the same event object sees the
            /// same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DTBCWithEarthCushionRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// The row for an earth-cushion table change, stored by reference like the wing-wall
            /// event's row.
            /// </summary>
            private DTBCWithEarthCushionRow eventRow;
            /// <summary>
            /// The change action is stored next to the row when the event is built.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Both values are copied into the fields as given, and neither argument is validated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTBCWithEarthCushionRowChangeEvent(DTBCWithEarthCushionRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Row returns the stored reference without copying, so a handler that changes its
            /// cells changes the table's data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DTBCWithEarthCushionRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
        }
    }
}

#pragma warning restore 1591
