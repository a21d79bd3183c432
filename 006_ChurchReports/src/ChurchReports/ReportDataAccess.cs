/*
 * Runs report queries against a database and returns each result as a DataSet. Every public method
 * follows the same sequence from Base: OpenDB, then InitSqlCommand, then set Command.CommandText
 * and sometimes parameters, then ExecuteDataSet, with CloseDB in a finally block so every call
 * ends by closing, whether it succeeds or throws. Query text is joined with string.Concat from
 * StringTable entries, with caller strings, a key or code, or ClientDBDoc.ClientName placed
 * between them. Thirteen of the fifteen methods choose between two text variants by
 * string.IsNullOrEmpty(firstTerm), and the empty-case variant leaves firstTerm out of the text.
 * Date-range methods also bind start and end values as command parameters instead of placing them
 * in the text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace ChurchReports
{
    /// <summary>
    /// 报表统计图
    /// </summary>
    internal sealed class ReportDataAccess : Base
    {
        /// <summary>
        /// Does no setup of its own. Each query method calls OpenDB at its start and CloseDB in its
        /// finally block, so no method relies on a connection left open by an earlier call.
        /// </summary>
        public ReportDataAccess()
        {
        }

        /// <summary>
        /// Runs one fixed query with no terms, parameters or branching, so what it returns depends
        /// only on the stored data.
        /// </summary>
        public DataSet LoadAllRecords()
        {
            try
            {
                // In every method OpenDB comes first and InitSqlCommand second. CommandText and
                // parameters are assigned only after both, on the Command that InitSqlCommand sets
                // up.
                this.OpenDB();
                this.InitSqlCommand();

                // The whole query comes from StringTable entry 5200, so this report changes only
                // through that entry.
                this.Command.CommandText = StringTable.Get(5200);

                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                // Any exception from opening, building or running the query goes back to the
                // caller, and the finally block still calls CloseDB first.
                throw ex;
            }
            finally
            {
                // Runs after ExecuteDataSet has produced the return value, so closing never cuts
                // the query short. It also runs when an earlier step throws, including OpenDB
                // itself.
                this.CloseDB();
            }
        }

        /// <summary>
        /// With firstTerm null or empty, ClientDBDoc.ClientName is placed in the text twice and
        /// secondTerm is ignored. Otherwise firstTerm is placed twice and secondTerm once. Example:
        /// ("", "b") and (null, "b") build the same text, and ("a", "b") builds text holding a, a,
        /// b in that order.
        /// </summary>
        public DataSet SearchByTerms(string firstTerm, string secondTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    // The arguments alternate fixed StringTable text with ClientName, so their
                    // order in string.Concat decides where each value lands in the query.
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(5458),
                            ClientDBDoc.ClientName,
                            StringTable.Get(6762),
                            ClientDBDoc.ClientName,
                            StringTable.Get(7834));
                }
                else
                {
                    // firstTerm fills two slots, so both places in the text always carry the same
                    // value.
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(8262),
                            firstTerm,
                            StringTable.Get(9692),
                            firstTerm,
                            StringTable.Get(10754),
                            secondTerm,
                            StringTable.Get(11512));
                }
                // Both branches reach this point with CommandText set. This method adds no
                // parameters of its own.
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Makes the same two-way choice as SearchByTerms, but each variant fills each slot once.
        /// It uses ClientName when firstTerm is empty, and otherwise firstTerm followed by
        /// secondTerm.
        /// </summary>
        public DataSet SearchByTermsAndClient(string firstTerm, string secondTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(11800),
                            ClientDBDoc.ClientName,
                            StringTable.Get(12782));
                }
                else
                {
                    // secondTerm is used only here, so with an empty firstTerm any secondTerm
                    // value has no effect.
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(13026),
                            firstTerm,
                            StringTable.Get(14808),
                            secondTerm,
                            StringTable.Get(15474));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Same shape as SearchByTermsAndClient. Only the StringTable entries differ, so the
        /// results differ only through those texts.
        /// </summary>
        public DataSet SearchByTermsForCampus(string firstTerm, string secondTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(15864),
                            ClientDBDoc.ClientName,
                            StringTable.Get(16928));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(17170),
                            firstTerm,
                            StringTable.Get(18962),
                            secondTerm,
                            StringTable.Get(19634));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Same two-variant pattern as SearchByTermsForCampus, built from its own set of
        /// StringTable entries.
        /// </summary>
        public DataSet SearchByTermsForGroup(string firstTerm, string secondTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(20024),
                            ClientDBDoc.ClientName,
                            StringTable.Get(21118));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(21370),
                            firstTerm,
                            StringTable.Get(23200),
                            secondTerm,
                            StringTable.Get(23886));
                }

                // Both variants leave the command without added parameters, so only the text
                // decides what ExecuteDataSet returns.
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Same pattern again. The empty-term variant places ClientName, and the other places
        /// firstTerm and then secondTerm.
        /// </summary>
        public DataSet SearchByTermsForEvent(string firstTerm, string secondTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(24296),
                            ClientDBDoc.ClientName,
                            StringTable.Get(25396));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(25650),
                            firstTerm,
                            StringTable.Get(27488),
                            secondTerm,
                            StringTable.Get(28180));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Last of the single-slot variants. Like the others, it ignores secondTerm when firstTerm
        /// is null or empty.
        /// </summary>
        public DataSet SearchByTermsForMember(string firstTerm, string secondTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(28594),
                            ClientDBDoc.ClientName,
                            StringTable.Get(29478));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(29768),
                            firstTerm,
                            StringTable.Get(31552),
                            secondTerm,
                            StringTable.Get(32302));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Chooses text by two keys: first whether firstTerm is empty, then which of three
        /// StringTable values category equals. A null category throws NullReferenceException at the
        /// first Equals call, and the exception reaches the caller after CloseDB.
        /// </summary>
        public DataSet SearchByCategory(string firstTerm, string secondTerm, string category)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    // string.Equals compares ordinally and is case-sensitive, so a category that
                    // differs only in case or in surrounding spaces does not match. The checks run
                    // in order, and the first match sets the text.
                    if (category.Equals(StringTable.Get(32712)))
                    {
                        this.Command.CommandText =
                            string.Concat(StringTable.Get(32729),
                                ClientDBDoc.ClientName,
                                StringTable.Get(33921));
                    }
                    else if (category.Equals(StringTable.Get(34163)))
                    {
                        this.Command.CommandText =
                            string.Concat(StringTable.Get(34176),
                                ClientDBDoc.ClientName,
                                StringTable.Get(35360));
                    }
                    else if (category.Equals(StringTable.Get(35640)))
                    {
                        this.Command.CommandText =
                            string.Concat(StringTable.Get(35657),
                                ClientDBDoc.ClientName,
                                StringTable.Get(36849));
                    }
                }
                else
                {
                    // Repeats the category checks of the empty-term branch with the same three
                    // entries, but places firstTerm and secondTerm instead of ClientName.
                    if (category.Equals(StringTable.Get(32712)))
                    {
                        this.Command.CommandText =
                            string.Concat(StringTable.Get(37113),
                                firstTerm,
                                StringTable.Get(39091),
                                secondTerm,
                                StringTable.Get(39757));
                    }
                    else if (category.Equals(StringTable.Get(34163)))
                    {
                        this.Command.CommandText =
                            string.Concat(StringTable.Get(40153),
                                firstTerm,
                                StringTable.Get(42115),
                                secondTerm,
                                StringTable.Get(42775));
                    }
                    else if (category.Equals(StringTable.Get(35640)))
                    {
                        this.Command.CommandText =
                            string.Concat(StringTable.Get(43165),
                                firstTerm,
                                StringTable.Get(45143),
                                secondTerm,
                                StringTable.Get(45807));
                    }
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Terms go into the text as in the other searches, but the dates are bound as parameters
        /// named by StringTable entries 47779 and 47796. LoadByDateRange uses the same two names.
        /// </summary>
        public DataSet SearchByTermsInDateRange(string firstTerm, string secondTerm, DateTime startDate, DateTime endDate)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(46215),
                            ClientDBDoc.ClientName,
                            StringTable.Get(47477));
                    // startDate is bound unchanged as a DateTime, time of day included.
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate);
                    // endDate is moved by AddDays using a count from IntConstants before it is
                    // bound. For an end of 10 March and a count n, the bound value is 10 March
                    // plus n days at the same time of day. A result beyond DateTime's range makes
                    // AddDays throw ArgumentOutOfRangeException.
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.AddDays(IntConstants.GetNumber(2244)));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(47809),
                            firstTerm,
                            StringTable.Get(49717),
                            secondTerm,
                            StringTable.Get(50431));
                    // The parameter names and the start value match the empty-term branch. Only
                    // the text and the IntConstants key for the end shift differ.
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate);
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.AddDays(IntConstants.GetNumber(2276)));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Places the key argument in the text ahead of either ClientName or the two terms. It then
        /// binds both dates as strings formatted with StringTable entry 52115, not as DateTime
        /// values. Unlike SearchByTermsInDateRange, endDate is not shifted here.
        /// </summary>
        public DataSet SearchByTermsInDateRangeWithKey(string firstTerm, string secondTerm, DateTime startDate, DateTime endDate, string key)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(50843),
                            key,
                            StringTable.Get(51665),
                            ClientDBDoc.ClientName,
                            StringTable.Get(51891));
                    // DateTime.ToString with a custom format keeps only the parts that format
                    // names and uses the current culture's formatting data, so the bound text can
                    // change with the thread's culture.
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate.ToString(StringTable.Get(52115)));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.ToString(StringTable.Get(52115)));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(52130),
                            key,
                            StringTable.Get(53510),
                            firstTerm,
                            StringTable.Get(53776),
                            secondTerm,
                            StringTable.Get(54404));
                    // Binds the same names and formatted values as the empty-key branch, so only
                    // the text differs between the two variants.
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate.ToString(StringTable.Get(52115)));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.ToString(StringTable.Get(52115)));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Same layout as SearchByTermsInDateRangeWithKey, with code placed where key goes and
        /// dates formatted with StringTable entry 293 instead of 52115. The two format entries are
        /// separate, so changing one does not change the other method's parameter text.
        /// </summary>
        public DataSet SearchByTermsInDateRangeWithCode(string firstTerm, string secondTerm, DateTime startDate, DateTime endDate, string code)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(54798),
                            code,
                            StringTable.Get(55654),
                            ClientDBDoc.ClientName,
                            StringTable.Get(55908));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate.ToString(StringTable.Get(293)));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.ToString(StringTable.Get(293)));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(56118),
                            code,
                            StringTable.Get(57530),
                            firstTerm,
                            StringTable.Get(57792),
                            secondTerm,
                            StringTable.Get(58426));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate.ToString(StringTable.Get(293)));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.ToString(StringTable.Get(293)));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Has no empty-term branch, so firstTerm is always placed in the text. A null firstTerm
        /// becomes empty text there, because string.Concat treats null as empty, and the query
        /// still runs. secondTerm appears twice, before ClientName and firstTerm.
        /// </summary>
        public DataSet LoadTermPair(string firstTerm, string secondTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                this.Command.CommandText =
                    string.Concat(StringTable.Get(58824),
                        secondTerm,
                        StringTable.Get(60960),
                        secondTerm,
                        StringTable.Get(61148),
                        ClientDBDoc.ClientName,
                        StringTable.Get(61245),
                        firstTerm,
                        StringTable.Get(61358));

                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Binds four parameters: startDate and a shifted endDate, each twice, under four distinct
        /// StringTable names. This lets the text compare against the range in two places. Each end
        /// shift reads its own IntConstants key.
        /// </summary>
        public DataSet LoadByDateRangeForClient(string firstTerm, string secondTerm, DateTime startDate, DateTime endDate)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(62720),
                            ClientDBDoc.ClientName,
                            StringTable.Get(63878),
                            ClientDBDoc.ClientName,
                            StringTable.Get(64788));
                    // Parameters are added in the order start, end, start, end. Names 64891 and
                    // 64910 form one range, and 64925 and 64944 form the other.
                    this.Command.Parameters.AddWithValue(StringTable.Get(64891), startDate);
                    this.Command.Parameters.AddWithValue(StringTable.Get(64910), endDate.AddDays(IntConstants.GetNumber(2460)));
                    this.Command.Parameters.AddWithValue(StringTable.Get(64925), startDate);
                    this.Command.Parameters.AddWithValue(StringTable.Get(64944), endDate.AddDays(IntConstants.GetNumber(2468)));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(64959),
                            firstTerm,
                            StringTable.Get(66313),
                            firstTerm,
                            StringTable.Get(67449),
                            secondTerm,
                            StringTable.Get(68069));

                    // Names and values mirror the empty-term branch. Only the text and the
                    // IntConstants keys for the two end shifts change.
                    this.Command.Parameters.AddWithValue(StringTable.Get(64891), startDate);
                    this.Command.Parameters.AddWithValue(StringTable.Get(64910), endDate.AddDays(IntConstants.GetNumber(2508)));
                    this.Command.Parameters.AddWithValue(StringTable.Get(64925), startDate);
                    this.Command.Parameters.AddWithValue(StringTable.Get(64944), endDate.AddDays(IntConstants.GetNumber(2516)));
                }
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Uses the same parameter scheme as SearchByTermsInDateRange, with shared names, start
        /// bound unchanged and end shifted by AddDays, but with different query texts.
        /// </summary>
        public DataSet LoadByDateRange(string firstTerm, string secondTerm, DateTime startDate, DateTime endDate)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(68341),
                            ClientDBDoc.ClientName,
                            StringTable.Get(69125));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate);
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.AddDays(IntConstants.GetNumber(2524)));
                }
                else
                {
                    this.Command.CommandText =
                       string.Concat(StringTable.Get(69581),
                            firstTerm,
                            StringTable.Get(71411),
                            secondTerm,
                            StringTable.Get(72081));
                    this.Command.Parameters.AddWithValue(StringTable.Get(47779), startDate);
                    this.Command.Parameters.AddWithValue(StringTable.Get(47796), endDate.AddDays(IntConstants.GetNumber(2556)));
                }
                // Reached with two parameters bound in either branch, start first and end second.
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }

        /// <summary>
        /// Unlike the other searches, both variants place secondTerm, ClientDBDoc.ClientName and
        /// thirdTerm, and the non-empty variant adds firstTerm after them. Example: ("", "s", "t")
        /// places s, ClientName, t, and ("f", "s", "t") places s, ClientName, t, f.
        /// </summary>
        public DataSet LoadByThreeTerms(string firstTerm, string secondTerm, string thirdTerm)
        {
            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                //无条件查询所有会员
                if (string.IsNullOrEmpty(firstTerm))
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(72469),
                            secondTerm,
                            StringTable.Get(75047),
                            ClientDBDoc.ClientName,
                            StringTable.Get(75249),
                            thirdTerm,
                            StringTable.Get(75350));
                }
                else
                {
                    this.Command.CommandText =
                        string.Concat(StringTable.Get(75548),
                            secondTerm,
                            StringTable.Get(77956),
                            ClientDBDoc.ClientName,
                            StringTable.Get(78122),
                            thirdTerm,
                            StringTable.Get(78209),
                            firstTerm,
                            StringTable.Get(78282));
                }
                // Neither variant binds parameters, so all three terms reach the database only
                // through the text.
                return this.ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }
        }
    }
}
