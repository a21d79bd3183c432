/*
 * Supplies replacement texts for the scheduler's localizable strings by mapping each requested
 * SchedulerStringId to a fixed literal. A single override compares the id against a long chain of
 * enum values. The first match returns its text, and any id not listed falls back to the inherited
 * SchedulerResLocalizer lookup. Most returned texts are German phrases for reminders, recurrence
 * descriptions, resource and dependency messages and month-view navigation. The entries near the
 * end of the chain, covering recurrence editor labels, ordinals and month names, return English
 * words.
 */
using DevExpress.XtraScheduler.Localization;
using System;
using System.Resources;

namespace zalvaNex.Localization {
	/// <summary>
	/// Subclasses SchedulerResLocalizer and changes nothing but string lookup. Every behaviour
	/// other than the texts listed in GetLocalizedString comes from the base class. The class holds
	/// no fields, so one instance can answer any number of lookups in any order, and each call's
	/// result depends only on the id passed in.
	/// </summary>
	public class UserSchedulerLocalizer : SchedulerResLocalizer {
		/// <summary>
		/// Calls the parameterless base constructor explicitly and adds no setup of its own. Any
		/// resource or culture state the localizer relies on is therefore prepared entirely by
		/// SchedulerResLocalizer.
		/// </summary>
		public UserSchedulerLocalizer()
				: base() {
		}
		/// <summary>
		/// Resolves an id with a linear sequence of enum equality tests. Each test compares the
		/// underlying integer values, and the method returns a string constant as soon as one
		/// matches. No id is tested twice, so reordering the branches changes only how many
		/// comparisons an id passes before its match, not which text it gets. The returned texts
		/// use composite format placeholders. When one is passed to String.Format, the caller must
		/// supply at least as many arguments as the highest index plus one. For example,
		/// RecRuleLastEveryNumber uses {0} to {4} and so needs five arguments. Literal braces added
		/// to any text would have to be doubled.
		/// </summary>
		public override string GetLocalizedString(SchedulerStringId id) {
			// Several ids deliberately share one text. The three REReminder…FormatAfter ids and
			// the TimeDayFormat, TimeHourFormat and TimeMinFormat ids each return the same
			// pattern, so the unit must come from the arguments, not from the template. As a
			// trace, RecRuleRepeatXTimes yields "{0} Mal", and formatting it with 3 gives "3 Mal".
			// RecRuleFrom and RecRuleTo begin with a space, so concatenating " von {0}" after a
			// preceding phrase keeps a word gap without the caller adding one. Escaped quotes in
			// the resource messages (ResourcePredecessor, ResourceSuccessor,
			// ResourceChildIncrease) appear as literal quotation marks around the {0} argument.
			// Branches that return text without placeholders, such as "Jeden Tag" or "Ort:",
			// ignore any arguments a caller might pass when formatting.
			if(id == SchedulerStringId.REReminderDaysFormatAfter) return "Nach dem Termin {0}, {1} erinnern"
;
			else if(id == SchedulerStringId.REReminderMinutesFormatAfter) return "Nach dem Termin {0}, {1} erinnern"
;
			else if(id == SchedulerStringId.REReminderHoursFormatAfter) return "Nach dem Termin {0}, {1} erinnern"
;
			else if(id == SchedulerStringId.RecRuleLast) return "{0}. letzter {1} jedes Monates, wiederholen {2} mal"
;
			else if(id == SchedulerStringId.RecRuleLastWithRange) return "{0}. letzter {1} jedes Monates, {2}"
;
			else if(id == SchedulerStringId.RecRuleLastNumber) return "{0}. letzten {1} jedes Monates wiederholen, {2} Mal {3}"
;
			else if(id == SchedulerStringId.RecRuleLastEvery) return "{0}. letzter {1} alle {2} Monate wiederholen, {3} Mal insgesamt"
;
			else if(id == SchedulerStringId.RecRuleLastEveryWithRange) return "{0}. letzter {1} alle {2} Monate wiederholen, {3}"
;
			else if(id == SchedulerStringId.RecRuleLastEveryNumber) return "{0}. letzten {1} alle {2} Monate wiederholen, {3} Mal insgesamt {4}"
;
			else if(id == SchedulerStringId.RecRuleTheRealLast) return "{0}. letzten {1} wiederholen, {2} Mal insgesamt"
;
			else if(id == SchedulerStringId.RecRuleTheRealLastWithRange) return "{0}. letzten {1} wiederholen, {2}"
;
			else if(id == SchedulerStringId.RecRuleTheRealLastNumber) return "{0}. letzten {1} wiederholen, insgesamt {2} Mal {3}"
;
			else if(id == SchedulerStringId.RecRuleTheRealLastEvery) return "{0}. letzter {1} alle {2} Monate, {3} Mal insgesamt"
;
			else if(id == SchedulerStringId.RecRuleTheRealLastEveryWithRange) return "{0}. letzter {1} alle {2} Monate, {3}"
;
			else if(id == SchedulerStringId.RecRuleTheRealLastEveryNumber) return "{0}. letzten {1} alle {2} Monate, {3} Mal insgesamt {4} wiederholen"
;
			else if(id == SchedulerStringId.RecRuleWeek) return "die {0} Woche im {1}, {2} Mal wiederholen"
;
			else if(id == SchedulerStringId.RecRuleWeekWithRange) return "die {0} Woche im {1}, {2}"
;
			else if(id == SchedulerStringId.RecRuleWeekNumber) return "die {0} Woche im {1}, {2} Mal wiederholen, {3}"
;
			else if(id == SchedulerStringId.RecRuleReallyWeek) return "die {0} Woche in {1} Monaten im {2}, {3} Mal insgesamt wiederholen"
;
			else if(id == SchedulerStringId.RecRuleReallyWeekWithRange) return "die {0} Woche in {1} Monaten im {2}, {3}"
;
			else if(id == SchedulerStringId.RecRuleReallyWeekNumber) return "die {0} Woche in {1} Monaten im {2}, {3} Mal insgesamt wiederholen, {4}"
;
			else if(id == SchedulerStringId.RecRuleDayOfMonth) return "am {0}. Tag alle {1} Monate, {2} Mal insgesamt wiederholen"
;
			else if(id == SchedulerStringId.RecRuleDayOfMonthWithRange) return "am {0}. Tag alle {1} Monate, {2}"
;
			else if(id == SchedulerStringId.RecRuleDayWeek) return "alle {0} Woche, {1} Mal insgesamt am {2}"
;
			else if(id == SchedulerStringId.RecRuleDayWeekWithRange) return "alle {0} Woche am {1}, {2}"
;
			else if(id == SchedulerStringId.RecRuleReallyDayWeek) return "alle {0} Woche am {1}, {2} Mal am Ende wiederholen"
;
			else if(id == SchedulerStringId.RecRuleReallyDayWeekWithRange) return "alle {0} Woche am {1}, {2}"
;
			else if(id == SchedulerStringId.RecRuleEveryYear) return "jedes Jahr, {0} Mal wiederholen"
;
			else if(id == SchedulerStringId.RecRuleEveryYearWithRange) return "jedes Jahr mit {0} wiederholen"
;
			else if(id == SchedulerStringId.RecRuleEveryMonthRepeatNumber) return "jedes Jahr, {0} Mal wiederholen {1}"
;
			else if(id == SchedulerStringId.RecRuleMonthDayN) return "am {0}. Tag, {1} Mal wiederholen"
;
			else if(id == SchedulerStringId.RecRuleMonthDayNRange) return "am {0}. Tag, {1}"
;
			else if(id == SchedulerStringId.RecRuleMonthDayNNumber) return "am {0}. Tag, {1} Mal wiederholen {2}"
;
			else if(id == SchedulerStringId.RecRuleMonthWeekN) return "am {0} Woche im {1}, {2} Mal wiederholen"
;
			else if(id == SchedulerStringId.RecRuleMonthWeekNWithRange) return "am {0} Woche im {1}, {2}"
;
			else if(id == SchedulerStringId.RecRuleMonthWeekNNumber) return "am {0} Woche im {1}, {2} Mal wiederholen, {3}"
;
			else if(id == SchedulerStringId.RecRuleMonthLastWeek) return "am letzten Tag im {0}, {1} Mal wiederholen"
;
			else if(id == SchedulerStringId.RecRuleMonthLastWeekWithRange) return "am letzten Tag im {0}, {1}"
;
			else if(id == SchedulerStringId.RecRuleMonthLastWeekNumber) return "am letzten Tag im {0}, {1} Mal wiederholen, {2}"
;
			else if(id == SchedulerStringId.RecRuleMonthDayN2) return "am {0}. Tag, {1}"
;
			else if(id == SchedulerStringId.RecRuleMonthWeekN2) return "am {0} Woche im {1}, {2}"
;
			else if(id == SchedulerStringId.RecRuleMonthLastWeek2) return "am letzten Tag im {0}, {1}"
;
			else if(id == SchedulerStringId.RecRuleExceptionOperationDelete) return "beim Löschen der Ausnahme mit Datum {0} entsteht der Fehler : {1}. Diese Ausnahme wird nicht gelöscht."
;
			else if(id == SchedulerStringId.RecRuleExceptionOperationCreate) return "beim Erstellen der Ausnahme mit Datum {0} entsteht der Fehler :  {1}. Diese Ausnahme wird nicht erstellt."
;
			else if(id == SchedulerStringId.RecRuleExceptionOccurrenceDeleted) return "die Ausnahme mit diesem Termin existiert nicht mehr."
;
			else if(id == SchedulerStringId.RecRuleMonthWeek5N) return "am letzten {0} im {1}, {2} Mal wiederholen"
;
			else if(id == SchedulerStringId.RecRuleMonthWeek5NWithRange) return "am letzten {0} im {1}, {2}"
;
			else if(id == SchedulerStringId.RecRuleMonthWeek5NNumber) return "am letzten {0} im {1}, {2} Mal wiederholen, {3}"
;
			else if(id == SchedulerStringId.RecRuleMonthWeek5N2) return "am letzten {0} im {1}, {2}"
;
			else if(id == SchedulerStringId.RecRuleDayOfMonthN) return "am {0}. Tag alle {1} Monate wiederholen, {2} Mal insgesamt"
;
			else if(id == SchedulerStringId.RecRuleDayOfMonthNWithRange) return "am {0}. Tag alle {1} Monate wiederholen, {2}"
;
			else if(id == SchedulerStringId.RecRuleDayOfMonthNNumber) return "am {0}. Tag alle {1} Monate wiederholen,  {2} Mal insgesamt {3}"
;
			else if(id == SchedulerStringId.RecRuleDayOfWeekN) return "alle {0} Woche, {1} Mal so wiederholen wie am {2}"
;
			else if(id == SchedulerStringId.RecRuleDayOfWeekNWithRange) return "alle {0} Woche, so wiederholen wie am {1} {2}"
;
			else if(id == SchedulerStringId.DateFormatTodayAt) return "Heute {0}"
;
			else if(id == SchedulerStringId.RepeatEveryYear) return "Jedes Jahr"
;
			else if(id == SchedulerStringId.RecRuleEveryMonth) return "{0} Mal, jedes Jahr am {1}. {2}"
;
			else if(id == SchedulerStringId.RecRuleNOfMonth) return "{0} Mal, jedes Jahr am {1} {2} im {3}"
;
			else if(id == SchedulerStringId.RecRuleEveryMonth2) return "jedes Jahr am {0}. {1}"
;
			else if(id == SchedulerStringId.RecRuleNOfMonth2) return "jedes Jahr am {0} {1} im {2}"
;
			else if(id == SchedulerStringId.RepeatEveryMonth) return "Jeden Monat"
;
			else if(id == SchedulerStringId.RepeatXTimesEveryMonthOnDayN1) return "Jeden Monat {0} wiederholen"
;
			else if(id == SchedulerStringId.RepeatEveryMonthOnDayN1) return "Jeden Monat am {0}. Tag"
;
			else if(id == SchedulerStringId.RepeatEveryMonthOnVeryNDayInTheVeryWeek) return "Jeden Monat am {0} im {1}"
;
			else if(id == SchedulerStringId.RepeatXTimesEveryMonthOnVeryNDayInTheVeryWeek) return "Jeden Monat am {0} im {1}, {2} wiederholen"
;
			else if(id == SchedulerStringId.RepeatEveryMonthOnDayN2) return "Jeden Monat an Tag {0}"
;
			else if(id == SchedulerStringId.RepeatEveryMonthOnVeryNDayInTheVeryWeek2) return "Jeden Monat am {0} im {1}"
;
			else if(id == SchedulerStringId.RepeatWeek) return "Jede Woche an"
;
			else if(id == SchedulerStringId.RepeatXTimesEveryWeek) return "Jede Woche {0} Mal an"
;
			else if(id == SchedulerStringId.RepeatTheRealVeryWeek) return "In {0} Wochen der Woche {1} an"
;
			else if(id == SchedulerStringId.RepeatDay) return "Jeden Tag"
;
			else if(id == SchedulerStringId.RepeatXDay) return "Jeden {0}. Tag"
;
			else if(id == SchedulerStringId.RepeatXWeekday) return "Jeden {0} Arbeitstag"
;
			else if(id == SchedulerStringId.RepeatWeekday) return "Jeden Arbeitstag"
;
			else if(id == SchedulerStringId.RecRuleRepeatXTimes) return "{0} Mal"
;
			else if(id == SchedulerStringId.RecRuleFrom) return " von {0}"
;
			else if(id == SchedulerStringId.RecRuleTo) return " bis {0}"
;
			else if(id == SchedulerStringId.TimeDayFormat) return "{0} auf {1}"
;
			else if(id == SchedulerStringId.TimeHourFormat) return "{0} auf {1}"
;
			else if(id == SchedulerStringId.TimeMinFormat) return "{0} auf {1}"
;
			else if(id == SchedulerStringId.DateFormatRepeatEveryYear) return "Jedes Jahr am {0}"
;
			else if(id == SchedulerStringId.Location) return "Ort:"
;
			else if(id == SchedulerStringId.Reminder) return "Erinnerung:"
;
			else if(id == SchedulerStringId.Link) return "Verweis:"
;
			else if(id == SchedulerStringId.ResourcePredecessor) return "Zeitrahmen für Vorgang \"{0}\" wäre ungültig gemäß den Abhängigkeiten: {1}"
;
			else if(id == SchedulerStringId.ResourceSuccessor) return "Ansetzung Vorgang \"{0}\" überschneidet {1}."
;
			else if(id == SchedulerStringId.ResourceParentReduce) return "Zeitrahmen des Vorgangs darf nicht größer sein als die übergeordnete Zeit."
;
			else if(id == SchedulerStringId.ResourceChildIncrease) return "Ansetzung Vorgang \"{0}\" verursacht inkompatiblem Start des Untervorgangs(Vorgänge)."
;
			else if(id == SchedulerStringId.ResourceAtATime) return "Diese Person ist 100% von einem der anderen Vorgänge ausgebucht."
;
			else if(id == SchedulerStringId.RecRuleRuleDelete) return "Delete the rule"
;
			else if(id == SchedulerStringId.MonthViewYearView) return "Monat und Jahr"
;
			else if(id == SchedulerStringId.MonthViewBackward) return "Rückwärts"
;
			else if(id == SchedulerStringId.MonthViewForward) return "Vorwärts"
;
			else if(id == SchedulerStringId.MonthViewResetCalendar) return "Zurücksetzen"
;
			else if(id == SchedulerStringId.MonthViewSelectedMonth) return "Market der angezeigten Monat"
;
			else if(id == SchedulerStringId.MonthViewMarkDay) return "{0} Datum zu anzeigen"
;
			else if(id == SchedulerStringId.MonthViewUnmarkDay) return "{0} Datum nicht anzeigen"
;
			else if(id == SchedulerStringId.MonthViewSelectDay) return "Datum {0} wählen"
;
			else if(id == SchedulerStringId.MonthViewSelectWeek) return "Woche {0} wählen"
;
			else if(id == SchedulerStringId.RecRuleOccurrence) return "Occurrence"
;
			else if(id == SchedulerStringId.RecRuleSeries) return "Series"
;
			else if(id == SchedulerStringId.RecRuleRanges) return "Range of recurrence"
;
			else if(id == SchedulerStringId.RecRuleEndAfter) return "End after"
;
			else if(id == SchedulerStringId.RecRuleEndBy) return "End by"
;
			else if(id == SchedulerStringId.RecRuleNone) return "No end date"
;
			else if(id == SchedulerStringId.RecRuleTimes) return "times"
;
			else if(id == SchedulerStringId.RecRulePattern) return "Recurrence pattern"
;
			else if(id == SchedulerStringId.RecRulePatternOf) return "of"
;
			else if(id == SchedulerStringId.RecRulePatternDelete) return "Delete this recurrence"
;
			else if(id == SchedulerStringId.RecRulePatternAdd) return "Rule"
;
			else if(id == SchedulerStringId.RecRuleMonthN) return "The"
;
			else if(id == SchedulerStringId.RecRuleMonthLast) return "The"
;
			else if(id == SchedulerStringId.RecRuleDaily) return "Daily"
;
			else if(id == SchedulerStringId.RecRuleDayEvery) return "Every"
;
			else if(id == SchedulerStringId.RecRuleDayEvery2) return "days"
;
			else if(id == SchedulerStringId.RecRuleDayEvery3) return "Every workday"
;
			else if(id == SchedulerStringId.RecRuleWeekLy) return "Weekly"
;
			else if(id == SchedulerStringId.RecRuleWeekLy2) return "Recur every"
;
			else if(id == SchedulerStringId.RecRuleWeekLy3) return "week(s) on"
;
			else if(id == SchedulerStringId.RecRuleYear) return "Yearly"
;
			else if(id == SchedulerStringId.PatternPresentationFirst) return "first"
;
			else if(id == SchedulerStringId.PatternPresentationSecond) return "second"
;
			else if(id == SchedulerStringId.PatternPresentationThird) return "third"
;
			else if(id == SchedulerStringId.PatternPresentationFourth) return "fourth"
;
			else if(id == SchedulerStringId.PatternPresentationFifth) return "fifth"
;
			else if(id == SchedulerStringId.PatternPresentationLast) return "last"
;
			else if(id == SchedulerStringId.PatternPresentationDay) return "day"
;
			else if(id == SchedulerStringId.PatternPresentationWeekday) return "weekday"
;
			else if(id == SchedulerStringId.PatternPresentationWeek) return "week"
;
			else if(id == SchedulerStringId.PatternPresentationMonth) return "month"
;
			else if(id == SchedulerStringId.PatternPresentationJanuary) return "January"
;
			else if(id == SchedulerStringId.PatternPresentationFebruary) return "February"
;
			else if(id == SchedulerStringId.PatternPresentationMarch) return "March"
;
			else if(id == SchedulerStringId.PatternPresentationApril) return "April"
;
			else if(id == SchedulerStringId.PatternPresentationMay) return "May"
;
			else if(id == SchedulerStringId.PatternPresentationJune) return "June"
;
			else if(id == SchedulerStringId.PatternPresentationJuly) return "July"
;
			else if(id == SchedulerStringId.PatternPresentationAugust) return "August"
;
			else if(id == SchedulerStringId.PatternPresentationSeptember) return "September"
;
			else if(id == SchedulerStringId.PatternPresentationOctober) return "October"
;
			else if(id == SchedulerStringId.PatternPresentationNovember) return "November"
;
			else if(id == SchedulerStringId.PatternPresentationDecember) return "December"
;
			// Reached only when no branch above matched, because each branch returns immediately.
			// Any id absent from the chain, including enum members not named here, gets whatever
			// text the base class supplies. Deleting a branch therefore restores the base text for
			// that id, and adding a new override means inserting another comparison before this
			// line.
			return base.GetLocalizedString(id);
		}
	}
}
