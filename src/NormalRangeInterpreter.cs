/*
 * Decides whether a lab result lies outside a free-text normal range, after picking the part of
 * that text that fits the patient's sex, pregnancy and age. Evaluate runs four stages in order.
 * AnalyzeTemplate cuts the normalized range text into category blocks at sex, pregnancy and
 * age-group words and finds the age rules inside each block. SelectApplicableText picks one block
 * and one age rule for the patient, ParseRule turns that text into a numeric, text or
 * decision-table rule, and Compare checks the parsed result against it. Every stage that fails
 * ends the call with its own status and IsAbnormal false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace QuaveRen
{
    /// <summary>
    /// Only static members are reachable: the private constructor stops instances, and callers go
    /// through IsAbnormal or Evaluate. Each call builds its own helper objects, so calls share only
    /// the read-only static tables and patterns.
    /// </summary>
    public sealed class NormalRangeInterpreter
    {
        /// <summary>
        /// Printed at the top of the debug report by WriteHeader; no other member of this class
        /// reads it.
        /// </summary>
        public const string EngineVersion = "2.4.0";

        /// <summary>
        /// Signed number with at most one fractional part, where '.' or ',' may separate it, so
        /// "7,5" and "150,000" are each one match and TryParseDecimal decides how to read the
        /// comma. The other patterns repeat this text inline, so changing it here changes only
        /// FirstNumberPattern.
        /// </summary>
        private const string NumberPattern = @"[-+]?\d+(?:[\.,]\d+)?";

        /// <summary>
        /// Category words searched in the range text by FindCategoryMarkers. Each entry gives a
        /// kind, the canonical name stored as the block's Category, and its English and Arabic
        /// words. Overlapping hits are settled by position and length, not by the order here, so
        /// "pregnant female" wins over "pregnant" and "female" because it starts at the same place
        /// and is longer.
        /// </summary>
        private static readonly MarkerDefinition[] CategoryDefinitions =
        {
            new MarkerDefinition(MarkerKind.Pregnant, "Pregnant Female", "female (pregnant)", "pregnant female", "pregnant women", "pregnant woman", "pregnancy", "pregnant", "حامل", "حوامل"),
            new MarkerDefinition(MarkerKind.Newborn, "Newborn", "new born", "newborns", "newborn", "neonates", "neonate", "neonatal", "حديثي الولادة", "حديث الولادة", "مولود جديد"),
            new MarkerDefinition(MarkerKind.Child, "Children", "children", "child", "pediatric", "paediatric", "infants", "infant", "babies", "baby", "toddler", "اطفال", "أطفال", "طفل"),
            new MarkerDefinition(MarkerKind.Female, "Female", "females", "female", "women", "woman", "girls", "girl", "إناث", "اناث", "أنثى", "انثى", "نساء", "امرأة"),
            new MarkerDefinition(MarkerKind.Male, "Male", "males", "male", "men", "man", "boys", "boy", "ذكور", "ذكر", "رجال", "رجل"),
            new MarkerDefinition(MarkerKind.Adult, "Adult", "adults", "adult", "elderly", "geriatric", "بالغين", "بالغ", "كبار السن")
        };

        private static readonly string[] AgeUnitWords =
        {
            "years", "year", "yrs", "yr", "y/o", "yo",
            "months", "month", "mos", "mo",
            "weeks", "week", "wks", "wk",
            "days", "day",
            "سنوات", "سنة", "أعوام", "اعوام", "عام",
            "أشهر", "اشهر", "شهر",
            "أسابيع", "اسابيع", "أسبوع", "اسبوع",
            "أيام", "ايام", "يوم"
        };

        private static readonly string[] NormalTextWords =
        {
            "negative", "non reactive", "non-reactive", "not detected", "undetected",
            "absent", "nil", "none", "normal", "within normal limits",
            "سلبي", "غير تفاعلي", "غير موجود", "طبيعي"
        };

        private static readonly string[] AbnormalTextWords =
        {
            "positive", "reactive", "detected", "present", "abnormal",
            "موجب", "ايجابي", "إيجابي", "تفاعلي", "موجود", "غير طبيعي"
        };

        private static readonly Dictionary<string, Regex> CategoryPatterns = BuildCategoryPatterns();

        /// <summary>
        /// An age range needs a unit after the second number, while the unit after the first is
        /// optional. A bare "3-5" is therefore a value range, not an age rule. No letter may follow
        /// a unit, so "275-295 mOsm/kg" is a value range too.
        /// </summary>
        private static readonly Regex AgeRangePattern = new Regex(
            "(?ix)" +
            "(?<full>" +
            @"(?:age(?:d)?\s*)?" +
            @"(?<min>[-+]?\d+(?:[\.,]\d+)?)\s*" +
            @"(?<minunit>years?|yrs?|yr|months?|mos?|mo|weeks?|wks?|wk|days?|سنوات?|أعوام?|اعوام|عام|أشهر?|اشهر|شهر|أسابيع?|اسابيع|أسبوع|اسبوع|أيام?|ايام|يوم)?\s*" +
            @"(?:-|to|through|until|الى|إلى|حتى)\s*" +
            @"(?<max>[-+]?\d+(?:[\.,]\d+)?)\s*" +
            "(?<maxunit>years?|yrs?|yr|months?|mos?|mo|weeks?|wks?|wk|days?|سنوات?|أعوام?|اعوام|عام|أشهر?|اشهر|شهر|أسابيع?|اسابيع|أسبوع|اسبوع|أيام?|ايام|يوم)" +
            @"(?![a-z]))",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Age rule with only an upper bound, such as "under 2 years" or "&lt; 6 months". (?ix)
        /// makes matching case-insensitive and ignores literal whitespace inside the pattern, which
        /// is why every space is written as \s. AddAgeUpperMatches reads the op group to decide
        /// whether the bound is inclusive.
        /// </summary>
        private static readonly Regex AgeUpperPattern = new Regex(
            "(?ix)" +
            "(?<full>" +
            @"(?<op>less\s+than|under|below|younger\s+than|up\s+to|<=|<|أقل\s+من|اقل\s+من|حتى)\s*" +
            @"(?<value>[-+]?\d+(?:[\.,]\d+)?)\s*" +
            "(?<unit>years?|yrs?|yr|months?|mos?|mo|weeks?|wks?|wk|days?|سنوات?|أعوام?|اعوام|عام|أشهر?|اشهر|شهر|أسابيع?|اسابيع|أسبوع|اسبوع|أيام?|ايام|يوم)" +
            @"(?![a-z]))",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Age rule with only a lower bound, such as "over 18 years" or "&gt;= 65 years". Only
        /// "&gt;=" gives an inclusive minimum; "over", "more than", "&gt;" and the other words give
        /// an exclusive one.
        /// </summary>
        private static readonly Regex AgeLowerPattern = new Regex(
            "(?ix)" +
            "(?<full>" +
            @"(?<op>more\s+than|greater\s+than|over|above|older\s+than|>=|>|أكثر\s+من|اكثر\s+من)\s*" +
            @"(?<value>[-+]?\d+(?:[\.,]\d+)?)\s*" +
            "(?<unit>years?|yrs?|yr|months?|mos?|mo|weeks?|wks?|wk|days?|سنوات?|أعوام?|اعوام|عام|أشهر?|اشهر|شهر|أسابيع?|اسابيع|أسبوع|اسبوع|أيام?|ايام|يوم)" +
            @"(?![a-z]))",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Two numbers joined by a dash, "to", "and", "through" or an Arabic word. The leading
        /// "between" is optional, so any "a-b" pair matches, and ParseRule swaps the two numbers if
        /// the first is larger.
        /// </summary>
        private static readonly Regex BetweenPattern = new Regex(
            "(?ix)" +
            @"(?:between\s*)?" +
            @"(?<low>[-+]?\d+(?:[\.,]\d+)?)\s*(?:-|to|and|through|الى|إلى|حتى)\s*" +
            @"(?<high>[-+]?\d+(?:[\.,]\d+)?)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Tried before BetweenPattern; both fill the low and high groups, so the code that follows
        /// either match is shared.
        /// </summary>
        private static readonly Regex FromToPattern = new Regex(
            @"(?ix)from\s*(?<low>[-+]?\d+(?:[\.,]\d+)?)\s*to\s*(?<high>[-+]?\d+(?:[\.,]\d+)?)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Upper limit that includes its value. The second alternative reads postfix wording: in
        /// "35 mg/dl or below" the number comes first and the lazy [^&lt;&gt;=]*? gap lets a unit
        /// sit before "or below". Both alternatives fill the same value group.
        /// </summary>
        private static readonly Regex UpperInclusivePattern = new Regex(
            @"(?ix)(?:up\s+to|at\s+most|not\s+more\s+than|maximum|max\.?|<=|less\s+than\s+or\s+equal(?:\s+to)?|لا\s*يزيد\s*عن|حتى)\s*[:=]?\s*(?<value>[-+]?\d+(?:[\.,]\d+)?)" +
            @"|(?<value>[-+]?\d+(?:[\.,]\d+)?)[^<>=]*?\bor\s+(?:less|below|lower|under)\b",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Strict upper limit. Its optional [:=] would also swallow the "=" of "&lt;= 35", so
        /// ParseRule must try UpperInclusivePattern first or that text would read as "&lt; 35".
        /// </summary>
        private static readonly Regex UpperExclusivePattern = new Regex(
            @"(?ix)(?:less\s+than|below|under|<|أقل\s+من|اقل\s+من)\s*[:=]?\s*(?<value>[-+]?\d+(?:[\.,]\d+)?)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Lower limit that includes its value, with the same postfix form as
        /// UpperInclusivePattern, such as "10 or more".
        /// </summary>
        private static readonly Regex LowerInclusivePattern = new Regex(
            @"(?ix)(?:at\s+least|not\s+less\s+than|minimum|min\.?|>=|greater\s+than\s+or\s+equal(?:\s+to)?|لا\s*يقل\s*عن)\s*[:=]?\s*(?<value>[-+]?\d+(?:[\.,]\d+)?)" +
            @"|(?<value>[-+]?\d+(?:[\.,]\d+)?)[^<>=]*?\bor\s+(?:more|above|higher|greater|over)\b",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Strict lower limit. Like UpperExclusivePattern it would also match "&gt;= 10", so it is
        /// tried only after LowerInclusivePattern.
        /// </summary>
        private static readonly Regex LowerExclusivePattern = new Regex(
            @"(?ix)(?:more\s+than|greater\s+than|above|over|>|أكثر\s+من|اكثر\s+من)\s*[:=]?\s*(?<value>[-+]?\d+(?:[\.,]\d+)?)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Explicit single value such as "= 0" or "equal to 1"; ParseRule reaches it only after
        /// every range and one-sided limit pattern has failed.
        /// </summary>
        private static readonly Regex ExactPattern = new Regex(
            @"(?ix)(?:equal(?:s)?(?:\s+to)?|exactly|=)\s*(?<value>[-+]?\d+(?:[\.,]\d+)?)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Finds each number with NumberPattern. It takes the first number of a patient result,
        /// counts the numbers in range text, and makes ParseTextRule refuse any text holding a
        /// digit.
        /// </summary>
        private static readonly Regex FirstNumberPattern = new Regex(
            NumberPattern,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// BuildPatientContext sets only Male and Female; newborn and child patients keep Unknown.
        /// </summary>
        private enum BiologicalSex
        {
            Unknown = 0,
            Male = 1,
            Female = 2
        }

        /// <summary>
        /// One category per patient, taken from the gender text or, when that names none, from age:
        /// up to 28 days is Newborn and under 18 years is Child. An adult of unknown sex stays
        /// Unknown.
        /// </summary>
        private enum PatientKind
        {
            Unknown = 0,
            Male = 1,
            Female = 2,
            Child = 3,
            Newborn = 4,
            PregnantFemale = 5
        }

        /// <summary>
        /// Kind of a category block. General is used only for the single block built when the range
        /// text has no category word at all.
        /// </summary>
        private enum MarkerKind
        {
            Male = 0,
            Female = 1,
            Child = 2,
            Newborn = 3,
            Adult = 4,
            Pregnant = 5,
            General = 6
        }

        /// <summary>
        /// What ParseRule understood. Compare has one case per value and returns null for Unknown
        /// and DecisionTable.
        /// </summary>
        private enum RuleType
        {
            Unknown = 0,
            NumericRangeInclusive = 1,
            UpperExclusive = 2,
            UpperInclusive = 3,
            LowerExclusive = 4,
            LowerInclusive = 5,
            ExactNumeric = 6,
            DecisionTable = 7,
            AllowedText = 8,
            AbnormalText = 9
        }

        /// <summary>
        /// Outcome placed in EvaluationResult.Status. Only Abnormal comes with IsAbnormal true;
        /// every other value, failures included, comes with false.
        /// </summary>
        public enum EvaluationStatus
        {
            Normal = 0,
            Abnormal = 1,
            MissingNormalRange = 2,
            ResultNotUnderstood = 3,
            MissingAge = 4,
            MissingGender = 5,
            MissingPregnancyStatus = 6,
            NoApplicableSection = 7,
            RangeNotUnderstood = 8,
            CannotEvaluate = 9,
            InternalError = 10
        }

        /// <summary>
        /// Returned by Evaluate. Its strings start empty rather than null, so callers can read any
        /// of them after an early exit.
        /// </summary>
        public sealed class EvaluationResult
        {
            /// <summary>
            /// True only when Status is Abnormal.
            /// </summary>
            public bool IsAbnormal { get; set; }
            public EvaluationStatus Status { get; set; }
            public string Reason { get; set; }
            /// <summary>
            /// Body of the chosen block or age rule, set once selection succeeds; stays empty when
            /// the call ends before that.
            /// </summary>
            public string ApplicableRangeText { get; set; }
            /// <summary>
            /// Canonical name of the chosen block, or "General" or "Children" for blocks built
            /// without a matching word.
            /// </summary>
            public string SelectedCategory { get; set; }
            /// <summary>
            /// Name of the RuleType value, set only after the rule parsed.
            /// </summary>
            public string RuleKind { get; set; }
            /// <summary>
            /// Copied from the parsed rule. ExactNumeric puts the same value in both, and a
            /// one-sided rule leaves the other side null.
            /// </summary>
            public decimal? LowerLimit { get; set; }
            public decimal? UpperLimit { get; set; }
            /// <summary>
            /// These three flags describe the range text as a whole, not the chosen block, and are
            /// filled right after stage 1, so they are present even when selection or parsing
            /// fails.
            /// </summary>
            public bool RequiresAge { get; set; }
            public bool RequiresGender { get; set; }
            public bool RequiresPregnancy { get; set; }
            /// <summary>
            /// Filled only when Evaluate was asked for a debug report; otherwise stays empty.
            /// </summary>
            public string DebugReport { get; set; }

            public EvaluationResult()
            {
                Reason = string.Empty;
                ApplicableRangeText = string.Empty;
                SelectedCategory = string.Empty;
                RuleKind = string.Empty;
                DebugReport = string.Empty;
            }
        }

        /// <summary>
        /// Patient facts derived once per call by BuildPatientContext and read by the selection
        /// stage.
        /// </summary>
        private sealed class PatientContext
        {
            public bool HasAge { get; set; }
            /// <summary>
            /// Meaningful only when HasAge is true, which needs a non-negative age and a unit that
            /// AgeUnitToDays recognizes.
            /// </summary>
            public decimal AgeInDays { get; set; }
            public decimal? OriginalAge { get; set; }
            public string OriginalAgeUnit { get; set; }
            public BiologicalSex Sex { get; set; }
            public PatientKind Kind { get; set; }
            public bool IsPregnant { get; set; }

            public PatientContext()
            {
                OriginalAgeUnit = string.Empty;
            }
        }

        /// <summary>
        /// Immutable entry of CategoryDefinitions; the words come through params, so each entry
        /// lists them inline.
        /// </summary>
        private sealed class MarkerDefinition
        {
            private MarkerKind _Kind;
            private string _Canonical;
            private string[] _Words;

            public MarkerDefinition(MarkerKind kindValue, string canonicalValue, params string[] wordsValue)
            {
                _Kind = kindValue;
                _Canonical = canonicalValue;
                _Words = wordsValue;
            }

            public MarkerKind Kind
            {
                get { return _Kind; }
            }

            public string Canonical
            {
                get { return _Canonical; }
            }

            public string[] Words
            {
                get { return _Words; }
            }
        }

        /// <summary>
        /// One accepted category hit. StartIndex and Length give its span in the normalized range
        /// text, and BuildLogicalBlocks cuts block bodies between consecutive spans.
        /// </summary>
        private sealed class FoundMarker
        {
            public MarkerKind Kind { get; set; }
            public string Canonical { get; set; }
            public string MatchedWord { get; set; }
            public int StartIndex { get; set; }
            public int Length { get; set; }

            public FoundMarker()
            {
                Canonical = string.Empty;
                MatchedWord = string.Empty;
            }
        }

        /// <summary>
        /// One category section of the range text. CleanText is its body with separators trimmed;
        /// AgeRules holds the age rules found in CleanText, and RangePreview joins their bodies
        /// with " | ", or repeats CleanText when there are none, for the debug report.
        /// </summary>
        private sealed class LogicalBlock
        {
            public MarkerKind Kind { get; set; }
            public string Category { get; set; }
            public string MarkerText { get; set; }
            public string OriginalText { get; set; }
            public string CleanText { get; set; }
            public string Body { get; set; }
            public List<AgeBlock> AgeRules { get; set; }
            public string RangePreview { get; set; }
            public int StartIndex { get; set; }

            public LogicalBlock()
            {
                Category = string.Empty;
                MarkerText = string.Empty;
                OriginalText = string.Empty;
                CleanText = string.Empty;
                Body = string.Empty;
                AgeRules = new List<AgeBlock>();
                RangePreview = string.Empty;
            }
        }

        /// <summary>
        /// One age rule and the range text that follows it. A side the rule does not limit has null
        /// days; both inclusive flags start true, which is what two-sided ranges use.
        /// </summary>
        private sealed class AgeBlock
        {
            public string Label { get; set; }
            public string Body { get; set; }
            public int StartIndex { get; set; }
            public int Length { get; set; }
            public decimal? MinimumDays { get; set; }
            public decimal? MaximumDays { get; set; }
            public bool MinimumInclusive { get; set; }
            public bool MaximumInclusive { get; set; }

            public AgeBlock()
            {
                Label = string.Empty;
                Body = string.Empty;
                MinimumInclusive = true;
                MaximumInclusive = true;
            }
        }

        /// <summary>
        /// Result of stage 1: the accepted markers, the blocks cut at them, and flags telling which
        /// patient facts the text refers to.
        /// </summary>
        private sealed class TemplateAnalysis
        {
            public string OriginalNormalizedText { get; set; }
            public List<FoundMarker> Markers { get; set; }
            public List<LogicalBlock> Blocks { get; set; }
            public bool RequiresGender { get; set; }
            public bool RequiresAge { get; set; }
            public bool RequiresPregnancy { get; set; }

            public TemplateAnalysis()
            {
                OriginalNormalizedText = string.Empty;
                Markers = new List<FoundMarker>();
                Blocks = new List<LogicalBlock>();
            }
        }

        /// <summary>
        /// Result of stage 2. Status starts as NoApplicableSection, which is what a return reports
        /// when it sets no other status; Success and Status Normal are set together only at the end
        /// of SelectApplicableText.
        /// </summary>
        private sealed class SelectionResult
        {
            public bool Success { get; set; }
            public string Text { get; set; }
            public string Category { get; set; }
            public EvaluationStatus Status { get; set; }
            public string Reason { get; set; }
            public List<AgeBlock> AgeBlocks { get; set; }
            public AgeBlock SelectedAgeBlock { get; set; }

            public SelectionResult()
            {
                Text = string.Empty;
                Category = string.Empty;
                Status = EvaluationStatus.NoApplicableSection;
                Reason = string.Empty;
                AgeBlocks = new List<AgeBlock>();
            }
        }

        /// <summary>
        /// Result of stage 3. Lower and Upper are filled according to Kind, TextValues for
        /// AllowedText, and DecisionItems only for tables read by ParseDecisionTable.
        /// </summary>
        private sealed class ParsedRule
        {
            public bool IsValid { get; set; }
            public RuleType Kind { get; set; }
            public string SourceText { get; set; }
            public decimal? Lower { get; set; }
            public decimal? Upper { get; set; }
            public List<string> TextValues { get; set; }
            public List<DecisionItem> DecisionItems { get; set; }

            public ParsedRule()
            {
                SourceText = string.Empty;
                TextValues = new List<string>();
                DecisionItems = new List<DecisionItem>();
            }
        }

        /// <summary>
        /// One row of a decision table: a numeric condition and the label written after it.
        /// </summary>
        private sealed class DecisionItem
        {
            public ParsedRule Condition { get; set; }
            public string Label { get; set; }
            /// <summary>
            /// Holds ClassifyDecisionLabel's answer: true for labels counted abnormal, false for
            /// normal ones.
            /// </summary>
            public bool? IsNormalLabel { get; set; }

            public DecisionItem()
            {
                Label = string.Empty;
            }
        }

        /// <summary>
        /// Patient result reduced to either its first number or its lower-cased text. IsValid is
        /// false only when the text normalizes to nothing.
        /// </summary>
        private sealed class ParsedPatientResult
        {
            public bool IsValid { get; set; }
            public bool IsNumeric { get; set; }
            public decimal NumericValue { get; set; }
            public string TextValue { get; set; }
            public string OriginalText { get; set; }

            public ParsedPatientResult()
            {
                TextValue = string.Empty;
                OriginalText = string.Empty;
            }
        }

        /// <summary>
        /// Private so the class cannot be instantiated; every entry point is static.
        /// </summary>
        private NormalRangeInterpreter()
        {
        }

        /// <summary>
        /// An empty, unparseable or negative age text becomes null, which BuildPatientContext
        /// treats as no age. No debug report is built, and every outcome except Abnormal returns
        /// false.
        /// </summary>
        public static bool IsAbnormal(string resultText, string normalRangeText, string ageText, string ageUnit, string genderText)
        {
            decimal? ageValue = ParseOptionalAge(ageText);
            return Evaluate(resultText, normalRangeText, ageValue, ageUnit, genderText, false).IsAbnormal;
        }

        /// <summary>
        /// Same as the overload above with the age already numeric; no debug report is built.
        /// </summary>
        public static bool IsAbnormal(string resultText, string normalRangeText, decimal? ageValue, string ageUnit, string genderText)
        {
            return Evaluate(resultText, normalRangeText, ageValue, ageUnit, genderText, false).IsAbnormal;
        }

        /// <summary>
        /// Parses the age text as the IsAbnormal overload does and forwards; unlike IsAbnormal, a
        /// debug report is built unless the caller turns it off.
        /// </summary>
        public static EvaluationResult Evaluate(string resultText, string normalRangeText, string ageText, string ageUnit, string genderText, bool createDebugReport = true)
        {
            return Evaluate(resultText, normalRangeText, ParseOptionalAge(ageText), ageUnit, genderText, createDebugReport);
        }

        /// <summary>
        /// Runs the four stages in order, stopping at the first that fails. Every exit goes through
        /// Finish, which sets status, reason and IsAbnormal together, and any exception becomes
        /// InternalError with IsAbnormal false.
        /// </summary>
        public static EvaluationResult Evaluate(string resultText, string normalRangeText, decimal? ageValue, string ageUnit, string genderText, bool createDebugReport = true)
        {
            EvaluationResult answer = new EvaluationResult();
            // When this is null every Write helper and AppendLine returns at once, so the stages
            // run the same with or without a report.
            StringBuilder debug = createDebugReport ? new StringBuilder(1024) : null;

            try
            {
                // Both inputs pass through NormalizeText first, so dashes and comparison signs are
                // plain ASCII and whitespace is single spaces before any pattern runs.
                string cleanNormalText = NormalizeText(normalRangeText);
                string cleanResultText = NormalizeText(resultText);
                // Built before the emptiness checks, because the input section of the debug report
                // prints the patient.
                PatientContext patient = BuildPatientContext(ageValue, ageUnit, genderText);

                WriteHeader(debug);
                WriteInput(debug, normalRangeText, cleanNormalText, resultText, patient);

                // The range is checked before the result, so when both are blank the status is
                // MissingNormalRange.
                if (cleanNormalText.Length == 0)
                {
                    return Finish(answer, EvaluationStatus.MissingNormalRange, "Normal Range is empty.", false, debug);
                }

                if (cleanResultText.Length == 0)
                {
                    return Finish(answer, EvaluationStatus.ResultNotUnderstood, "Patient result is empty.", false, debug);
                }

                // The Requires flags are copied before selection, so a caller can see which input
                // was needed even when selection fails.
                TemplateAnalysis template = AnalyzeTemplate(cleanNormalText);
                answer.RequiresAge = template.RequiresAge;
                answer.RequiresGender = template.RequiresGender;
                answer.RequiresPregnancy = template.RequiresPregnancy;

                WriteStage1(debug, template);

                // Selection may fail with its own status, for example MissingAge when the chosen
                // block has age rules and no usable age was given.
                SelectionResult selection = SelectApplicableText(template, patient);
                WriteStage2(debug, patient, selection);

                if (!selection.Success)
                {
                    return Finish(answer, selection.Status, selection.Reason, false, debug);
                }

                answer.ApplicableRangeText = selection.Text;
                answer.SelectedCategory = selection.Category;

                // Only the selected text is parsed, not the whole range: "Male: 13-17 Female:
                // 12-16" with a female patient parses just "12-16".
                ParsedRule rule = ParseRule(selection.Text);
                WriteStage3(debug, rule);

                if (!rule.IsValid)
                {
                    return Finish(answer, EvaluationStatus.RangeNotUnderstood, "The selected normal range was not understood safely.", false, debug);
                }

                answer.RuleKind = rule.Kind.ToString();
                answer.LowerLimit = rule.Lower;
                answer.UpperLimit = rule.Upper;

                // A result that reached here is non-empty, and any non-empty text is valid, so the
                // failure branch below is taken only for text that NormalizeToken trims to
                // nothing, such as "..".
                ParsedPatientResult result = ParsePatientResult(cleanResultText);

                if (!result.IsValid)
                {
                    WriteStage4(debug, result, rule, null);
                    return Finish(answer, EvaluationStatus.ResultNotUnderstood, "Patient result was not understood safely.", false, debug);
                }

                // Null means the result and the rule kinds do not fit, such as a text result
                // against a numeric range, or any decision table.
                bool? abnormal = Compare(result, rule);
                WriteStage4(debug, result, rule, abnormal);

                if (!abnormal.HasValue)
                {
                    return Finish(answer, EvaluationStatus.CannotEvaluate, "The result could not be compared with the selected rule safely.", false, debug);
                }

                if (abnormal.Value)
                {
                    return Finish(answer, EvaluationStatus.Abnormal, "The result is outside the applicable normal range.", true, debug);
                }

                return Finish(answer, EvaluationStatus.Normal, "The result is within the applicable normal range.", false, debug);
            }
            catch (Exception ex)
            {
                // The exception message goes only into the debug report; the caller sees
                // InternalError with a fixed reason.
                AppendLine(debug, "");
                AppendLine(debug, "UNEXPECTED INTERNAL ERROR");
                AppendLine(debug, ex.Message);
                return Finish(answer, EvaluationStatus.InternalError, "An internal error was handled safely.", false, debug);
            }
        }

        /// <summary>
        /// Stage 1. Markers and blocks come from the same normalized text, so marker positions
        /// index into the text the blocks are cut from. RequiresAge looks at the whole text, while
        /// the gender and pregnancy flags come from the accepted markers.
        /// </summary>
        private static TemplateAnalysis AnalyzeTemplate(string normalizedText)
        {
            TemplateAnalysis template = new TemplateAnalysis();
            template.OriginalNormalizedText = normalizedText;
            template.Markers = FindCategoryMarkers(normalizedText);
            template.Blocks = BuildLogicalBlocks(normalizedText, template.Markers);

            foreach (FoundMarker marker in template.Markers)
            {
                // Adult, Child and Newborn markers set no flag; needing an age comes only from age
                // rules found by ContainsAgeRule.
                switch (marker.Kind)
                {
                    case MarkerKind.Male:
                    case MarkerKind.Female:
                        template.RequiresGender = true;
                        break;

                    case MarkerKind.Pregnant:
                        template.RequiresGender = true;
                        template.RequiresPregnancy = true;
                        break;

                    case MarkerKind.Child:
                    case MarkerKind.Newborn:
                    case MarkerKind.Adult:
                        break;
                }
            }

            template.RequiresAge = ContainsAgeRule(normalizedText);

            return template;
        }

        /// <summary>
        /// Returns non-overlapping category words ordered by position. Every word of every
        /// definition is searched case-insensitively at each position and kept only as a whole
        /// word, so "male" inside "female" or "females" is not taken.
        /// </summary>
        private static List<FoundMarker> FindCategoryMarkers(string text)
        {
            List<FoundMarker> preliminaryMarkers = new List<FoundMarker>();

            if (string.IsNullOrWhiteSpace(text))
            {
                return preliminaryMarkers;
            }

            // Prefer the longest phrase when words overlap.
            foreach (MarkerDefinition definition in CategoryDefinitions)
            {
                foreach (string word in definition.Words)
                {
                    int searchFrom = 0;

                    while (true)
                    {
                        int foundIndex = text.IndexOf(word, searchFrom, StringComparison.OrdinalIgnoreCase);

                        if (foundIndex < 0)
                        {
                            break;
                        }

                        // IndexOf does not look at word edges, so the boundary test is made here.
                        if (IsWholeKeyword(text, foundIndex, word.Length))
                        {
                            preliminaryMarkers.Add(new FoundMarker
                            {
                                Kind = definition.Kind,
                                Canonical = definition.Canonical,
                                MatchedWord = text.Substring(foundIndex, word.Length),
                                StartIndex = foundIndex,
                                Length = word.Length
                            });
                        }

                        // Moves past the current hit, by at least one character, so the loop ends
                        // and the same position is not found again.
                        searchFrom = foundIndex + Math.Max(1, word.Length);
                    }
                }
            }

            // Orders by start, and longest first at the same start, so the overlap pass below
            // keeps the longest phrase. In "pregnant female: ...", the 15-character "pregnant
            // female" at 0 sorts before "pregnant" at 0; then "pregnant" (0 < 15) and "female" at
            // 9 (9 < 15) are skipped.
            preliminaryMarkers.Sort((a, b) =>
            {
                int comparison = a.StartIndex.CompareTo(b.StartIndex);

                if (comparison != 0)
                {
                    return comparison;
                }

                return b.Length.CompareTo(a.Length);
            });

            List<FoundMarker> accepted = new List<FoundMarker>();
            int occupiedEnd = -1;

            // A marker starting before the end of the last accepted one is dropped; a marker
            // starting exactly at that end is kept.
            foreach (FoundMarker marker in preliminaryMarkers)
            {
                if (marker.StartIndex < occupiedEnd)
                {
                    continue;
                }

                accepted.Add(marker);
                occupiedEnd = marker.StartIndex + marker.Length;
            }

            return accepted;
        }

        /// <summary>
        /// True when the span lies inside the text and the characters just before and after it are
        /// not letters, digits or '_'; the ends of the text count as boundaries.
        /// </summary>
        private static bool IsWholeKeyword(string text, int startIndex, int length)
        {
            if (startIndex < 0 || length <= 0 || startIndex + length > text.Length)
            {
                return false;
            }

            bool beforeIsBoundary = true;

            if (startIndex > 0)
            {
                beforeIsBoundary = !IsWordCharacter(text[startIndex - 1]);
            }

            int afterIndex = startIndex + length;
            bool afterIsBoundary = true;

            if (afterIndex < text.Length)
            {
                afterIsBoundary = !IsWordCharacter(text[afterIndex]);
            }

            return beforeIsBoundary && afterIsBoundary;
        }

        /// <summary>
        /// ContainsWholePhrase's lookarounds look only at letters and digits; this test also treats
        /// '_' as part of a word.
        /// </summary>
        private static bool IsWordCharacter(char value)
        {
            return char.IsLetterOrDigit(value) || value == '_';
        }

        /// <summary>
        /// One block per marker: a body runs from the end of its marker to the start of the next
        /// one, or to the end of the text, and text before the first marker belongs to no block.
        /// "Male: 13-17 Female: 12-16" gives a Male block "13-17" and a Female block "12-16", with
        /// the leading ": " removed by CleanBlockBody.
        /// </summary>
        private static List<LogicalBlock> BuildLogicalBlocks(string text, List<FoundMarker> markers)
        {
            List<LogicalBlock> blocks = new List<LogicalBlock>();

            // With no category word anywhere, the whole text becomes one General block.
            if (markers.Count == 0)
            {
                string generalText = CleanBlockBody(text);

                LogicalBlock generalBlock = new LogicalBlock
                {
                    Kind = MarkerKind.General,
                    Category = "General",
                    MarkerText = string.Empty,
                    OriginalText = text.Trim(),
                    CleanText = generalText,
                    Body = generalText,
                    StartIndex = 0
                };

                EnrichLogicalBlock(generalBlock);
                blocks.Add(generalBlock);
                return blocks;
            }

            int i;
            for (i = 0; i <= markers.Count - 1; i++)
            {
                FoundMarker marker = markers[i];
                int bodyStart = marker.StartIndex + marker.Length;
                int bodyEnd = i + 1 < markers.Count ? markers[i + 1].StartIndex : text.Length;

                if (bodyEnd < bodyStart)
                {
                    bodyEnd = bodyStart;
                }

                string originalBody = text.Substring(bodyStart, bodyEnd - bodyStart);
                string cleanBody = CleanBlockBody(originalBody);

                LogicalBlock block = new LogicalBlock
                {
                    Kind = marker.Kind,
                    Category = marker.Canonical,
                    MarkerText = marker.MatchedWord,
                    OriginalText = originalBody.Trim(),
                    CleanText = cleanBody,
                    Body = cleanBody,
                    StartIndex = marker.StartIndex
                };

                EnrichLogicalBlock(block);
                blocks.Add(block);
            }

            // Runs last because it may shorten one Male or Female block and append an inferred
            // Children block.
            PromoteTrailingAgeRulesToChildBlock(blocks);

            return blocks;
        }

        /// <summary>
        /// Example: "Male: 13-17 1-12 years: 11-14" gives the Male block "13-17 1-12 years: 11-14";
        /// its first age rule starts at 6, so the Male block keeps "13-17" and a new Children block
        /// gets "1-12 years: 11-14".
        /// </summary>
        private static void PromoteTrailingAgeRulesToChildBlock(List<LogicalBlock> blocks)
        {
            if (blocks == null || blocks.Count == 0)
            {
                return;
            }

            // When the text has no Children section, the first Male/Female
            // section that opens with a general range followed by age rules
            // is split: the general range stays with the sex category and the
            // age-rule tail becomes an inferred Children section.

            if (blocks.Exists(x => x.Kind == MarkerKind.Child))
            {
                return;
            }

            // Only the first Male or Female block that qualifies is split; the loop stops after
            // one split.
            for (int i = 0; i <= blocks.Count - 1; i++)
            {
                LogicalBlock sourceBlock = blocks[i];

                if (sourceBlock.Kind != MarkerKind.Female &&
                    sourceBlock.Kind != MarkerKind.Male)
                {
                    continue;
                }

                // Age rules are searched in this block's own text, so their StartIndex values
                // below are positions within CleanText.
                List<AgeBlock> ageRules = BuildAgeBlocks(sourceBlock.CleanText);

                if (ageRules.Count == 0)
                {
                    continue;
                }

                int firstAgeStart = ageRules[0].StartIndex;

                // A block that opens with an age rule has no general range before it to keep, so
                // it is left whole.
                if (firstAgeStart <= 0)
                {
                    continue;
                }

                string genericSexBody = CleanBlockBody(sourceBlock.CleanText.Substring(0, firstAgeStart));
                string childBody = CleanBlockBody(sourceBlock.CleanText.Substring(firstAgeStart));

                // The split happens only if the part before the first age rule parses as a rule on
                // its own and some text follows it; otherwise the block is left as it was.
                ParsedRule genericSexRule = ParseRule(genericSexBody);
                bool hasChildBody = childBody.Length > 0;

                if (!genericSexRule.IsValid || !hasChildBody)
                {
                    continue;
                }

                // Keep the generic sex continuation under Males/Females.
                sourceBlock.OriginalText = genericSexBody;
                sourceBlock.CleanText = genericSexBody;
                sourceBlock.Body = genericSexBody;
                // Re-enriched so AgeRules and RangePreview are rebuilt from the shortened text,
                // which no longer holds the moved age rules.
                EnrichLogicalBlock(sourceBlock);

                // Move the age-rule tail to the Children category.
                LogicalBlock childBlock = new LogicalBlock
                {
                    Kind = MarkerKind.Child,
                    Category = "Children",
                    MarkerText = "[inferred from age rules]",
                    OriginalText = childBody,
                    CleanText = childBody,
                    Body = childBody,
                    StartIndex = sourceBlock.StartIndex + firstAgeStart
                };

                EnrichLogicalBlock(childBlock);
                // Appended at the end. ChooseCategoryBlock searches by kind, not by position, and
                // this is the only Children block, so its place in the list does not change which
                // block a child gets.
                blocks.Add(childBlock);
                break;
            }
        }

        /// <summary>
        /// Fills AgeRules and RangePreview from CleanText; it must run again whenever CleanText
        /// changes.
        /// </summary>
        private static void EnrichLogicalBlock(LogicalBlock block)
        {
            if (block == null)
            {
                return;
            }

            block.AgeRules = BuildAgeBlocks(block.CleanText);

            if (block.AgeRules.Count > 0)
            {
                List<string> parts = new List<string>();

                foreach (AgeBlock ageBlock in block.AgeRules)
                {
                    if (!string.IsNullOrWhiteSpace(ageBlock.Body))
                    {
                        parts.Add(ageBlock.Body);
                    }
                }

                // Blank age-rule bodies are left out of the preview.
                block.RangePreview = string.Join(" | ", parts.ToArray());
            }
            else
            {
                block.RangePreview = block.CleanText;
            }
        }

        /// <summary>
        /// Stage 2. Picks a block and then, if the block has age rules, the first rule that fits
        /// the patient's age; the returned text is that rule's body or else the block's whole text.
        /// </summary>
        private static SelectionResult SelectApplicableText(TemplateAnalysis template, PatientContext patient)
        {
            SelectionResult answer = new SelectionResult();
            LogicalBlock selectedBlock = null;

            // The single General block is taken even for a patient with no age or sex; its own age
            // rules, if it has any, still need an age below.
            if (template.Blocks.Count == 1 && template.Blocks[0].Kind == MarkerKind.General)
            {
                selectedBlock = template.Blocks[0];
            }
            else
            {
                selectedBlock = ChooseCategoryBlock(template.Blocks, patient);

                if (selectedBlock == null)
                {
                    // The failure reason follows what the patient lacks: no sex while the text has
                    // sex markers, then a non-pregnant female where the text has a pregnancy
                    // marker, else a plain mismatch.
                    if (template.RequiresGender && patient.Sex == BiologicalSex.Unknown)
                    {
                        answer.Status = EvaluationStatus.MissingGender;
                        answer.Reason = "The text contains gender categories, but patient gender is empty.";
                    }
                    else if (template.RequiresPregnancy && patient.Kind == PatientKind.Female)
                    {
                        answer.Status = EvaluationStatus.MissingPregnancyStatus;
                        answer.Reason = "The text requires pregnancy status, but no applicable pregnancy category was found.";
                    }
                    else
                    {
                        answer.Status = EvaluationStatus.NoApplicableSection;
                        answer.Reason = "No category in the text matches the patient.";
                    }

                    return answer;
                }
            }

            answer.Category = selectedBlock.Category;

            string selectedText = selectedBlock.CleanText;
            List<AgeBlock> ageBlocks = selectedBlock.AgeRules;
            answer.AgeBlocks = ageBlocks;

            // Age is required only when the chosen block has age rules, even if other blocks in
            // the text have some.
            if (ageBlocks.Count > 0)
            {
                if (!patient.HasAge)
                {
                    answer.Status = EvaluationStatus.MissingAge;
                    answer.Reason = "The selected category contains age ranges, but patient age is empty.";
                    return answer;
                }

                // The first fitting age rule in text order wins, so with "1-12 years" followed by
                // "12-18 years" a 12-year-old gets the first.
                AgeBlock selectedAgeBlock = ChooseAgeBlock(ageBlocks, patient.AgeInDays);

                if (selectedAgeBlock == null)
                {
                    answer.Status = EvaluationStatus.NoApplicableSection;
                    answer.Reason = "Patient age does not match any age range in the selected category.";
                    return answer;
                }

                answer.SelectedAgeBlock = selectedAgeBlock;
                answer.Text = selectedAgeBlock.Body;
            }
            else
            {
                answer.Text = selectedText;
            }

            // An age rule or block with nothing after it, such as a trailing "Adult:", leaves
            // empty text here.
            if (string.IsNullOrWhiteSpace(answer.Text))
            {
                answer.Status = EvaluationStatus.RangeNotUnderstood;
                answer.Reason = "The selected category has no range text.";
                return answer;
            }

            answer.Success = true;
            answer.Status = EvaluationStatus.Normal;
            answer.Reason = "Applicable section selected successfully.";

            return answer;
        }

        /// <summary>
        /// Returns the first block whose kind comes earliest in the preference list, or null when
        /// none matches. A 5-year-old male gets Child, Male, Child, so a Children block wins over a
        /// Male block.
        /// </summary>
        private static LogicalBlock ChooseCategoryBlock(List<LogicalBlock> blocks, PatientContext patient)
        {
            List<MarkerKind> preferredKinds = new List<MarkerKind>();

            // Preferred kinds are tried in list order, and for each kind the first block of that
            // kind in the list wins. A pregnant patient falls back to Female, and to Adult only if
            // 18 or older. Newborn and Child fall back to each other. A male or female patient
            // under 18 tries the Newborn and Child sections before the one of his or her sex. A
            // patient with neither sex nor age gets an empty list, so no category can match.
            switch (patient.Kind)
            {
                case PatientKind.PregnantFemale:
                    preferredKinds.Add(MarkerKind.Pregnant);
                    preferredKinds.Add(MarkerKind.Female);

                    if (IsAdultByAge(patient))
                    {
                        preferredKinds.Add(MarkerKind.Adult);
                    }
                    break;

                case PatientKind.Newborn:
                    preferredKinds.Add(MarkerKind.Newborn);
                    preferredKinds.Add(MarkerKind.Child);
                    break;

                case PatientKind.Child:
                    preferredKinds.Add(MarkerKind.Child);
                    preferredKinds.Add(MarkerKind.Newborn);
                    break;

                case PatientKind.Male:
                    if (patient.HasAge && !IsAdultByAge(patient))
                    {
                        AddAgeCategoryFallbacks(preferredKinds, patient);
                    }

                    preferredKinds.Add(MarkerKind.Male);
                    AddAgeCategoryFallbacks(preferredKinds, patient);
                    break;

                case PatientKind.Female:
                    if (patient.HasAge && !IsAdultByAge(patient))
                    {
                        AddAgeCategoryFallbacks(preferredKinds, patient);
                    }

                    preferredKinds.Add(MarkerKind.Female);
                    AddAgeCategoryFallbacks(preferredKinds, patient);
                    break;

                default:
                    AddAgeCategoryFallbacks(preferredKinds, patient);
                    break;
            }

            foreach (MarkerKind preferredKind in preferredKinds)
            {
                foreach (LogicalBlock block in blocks)
                {
                    if (block.Kind == preferredKind)
                    {
                        return block;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Adds age-group kinds for the patient. A kind already set as Newborn or Child decides
        /// first; otherwise the age decides, with the same cut-offs as BuildPatientContext. With no
        /// age, a patient of known sex falls back to Adult and one of unknown sex gets nothing.
        /// </summary>
        private static void AddAgeCategoryFallbacks(List<MarkerKind> target, PatientContext patient)
        {
            if (patient.Kind == PatientKind.Newborn)
            {
                target.Add(MarkerKind.Newborn);
                target.Add(MarkerKind.Child);
                return;
            }

            if (patient.Kind == PatientKind.Child)
            {
                target.Add(MarkerKind.Child);
                return;
            }

            if (patient.HasAge)
            {
                if (patient.AgeInDays <= 28m)
                {
                    target.Add(MarkerKind.Newborn);
                    target.Add(MarkerKind.Child);
                }
                else if (patient.AgeInDays < (365.2425m * 18m))
                {
                    // 18 years is 365.2425 * 18 = 6574.365 days; a patient at exactly that age
                    // goes to Adult in the else branch.
                    target.Add(MarkerKind.Child);
                }
                else
                {
                    target.Add(MarkerKind.Adult);
                }
            }
            else if (patient.Kind == PatientKind.Male ||
                     patient.Kind == PatientKind.Female ||
                     patient.Kind == PatientKind.PregnantFemale)
            {
                target.Add(MarkerKind.Adult);
            }
        }

        /// <summary>
        /// Same 18-year cut-off. It is false when there is no age, so a male of unknown age is not
        /// treated as under 18.
        /// </summary>
        private static bool IsAdultByAge(PatientContext patient)
        {
            return patient.HasAge && patient.AgeInDays >= (365.2425m * 18m);
        }

        /// <summary>
        /// Finds every age rule with the three age patterns, keeps a non-overlapping set in
        /// position order, and gives each the text up to the next kept rule as its Body. "1-12
        /// years: 11-14 &gt;12 years: 12-16" gives "1-12 years" with body "11-14" and "&gt;12
        /// years" with body "12-16".
        /// </summary>
        private static List<AgeBlock> BuildAgeBlocks(string text)
        {
            List<Tuple<int, int, AgeBlock>> raw = new List<Tuple<int, int, AgeBlock>>();

            AddAgeRangeMatches(text, AgeRangePattern, raw);
            AddAgeUpperMatches(text, AgeUpperPattern, raw);
            AddAgeLowerMatches(text, AgeLowerPattern, raw);

            // Sorted by start only; when matches from different patterns overlap, the
            // earlier-starting one is kept by the loop below.
            raw.Sort((a, b) => a.Item1.CompareTo(b.Item1));

            List<Tuple<int, int, AgeBlock>> accepted = new List<Tuple<int, int, AgeBlock>>();
            int occupiedEnd = -1;

            foreach (Tuple<int, int, AgeBlock> item in raw)
            {
                if (item.Item1 < occupiedEnd)
                {
                    continue;
                }

                accepted.Add(item);
                occupiedEnd = item.Item1 + item.Item2;
            }

            List<AgeBlock> blocks = new List<AgeBlock>();

            for (int i = 0; i <= accepted.Count - 1; i++)
            {
                Tuple<int, int, AgeBlock> current = accepted[i];
                int bodyStart = current.Item1 + current.Item2;
                int bodyEnd = i + 1 < accepted.Count ? accepted[i + 1].Item1 : text.Length;

                // Math.Max keeps the Substring length from going negative; CleanBlockBody turns a
                // body made only of separators into an empty string.
                current.Item3.Body = CleanBlockBody(text.Substring(bodyStart, Math.Max(0, bodyEnd - bodyStart)));
                blocks.Add(current.Item3);
            }

            return blocks;
        }

        /// <summary>
        /// Reads two-sided age rules. A missing first unit borrows the second, so "1-12 years"
        /// spans 365.2425 to 4382.91 days and "6 months-2 years" spans 182.62125 to 730.485; both
        /// ends are inclusive.
        /// </summary>
        private static void AddAgeRangeMatches(string text, Regex pattern, List<Tuple<int, int, AgeBlock>> target)
        {
            foreach (Match match in pattern.Matches(text))
            {
                string minimumText = match.Groups["min"].Value;
                string maximumText = match.Groups["max"].Value;

                decimal minimumValue;
                decimal maximumValue;

                if (!TryParseDecimal(minimumText, out minimumValue))
                {
                    continue;
                }

                if (!TryParseDecimal(maximumText, out maximumValue))
                {
                    continue;
                }

                string secondUnit = match.Groups["maxunit"].Value;
                string firstUnit = match.Groups["minunit"].Value;

                if (string.IsNullOrWhiteSpace(firstUnit))
                {
                    firstUnit = secondUnit;
                }

                decimal minimumDays = AgeUnitToDays(firstUnit);
                decimal maximumDays = AgeUnitToDays(secondUnit);

                // An unrecognized unit gives 0 days, and the match is dropped rather than turned
                // into a rule with a zero limit.
                if (minimumDays <= 0m || maximumDays <= 0m)
                {
                    continue;
                }

                target.Add(Tuple.Create(match.Index, match.Length, new AgeBlock
                {
                    Label = match.Value.Trim(),
                    StartIndex = match.Index,
                    Length = match.Length,
                    MinimumDays = minimumValue * minimumDays,
                    MaximumDays = maximumValue * maximumDays,
                    MinimumInclusive = true,
                    MaximumInclusive = true
                }));
            }
        }

        /// <summary>
        /// Reads rules such as "&lt; 6 months" into an AgeBlock with only a maximum, here 182.62125
        /// days and exclusive.
        /// </summary>
        private static void AddAgeUpperMatches(string text, Regex pattern, List<Tuple<int, int, AgeBlock>> target)
        {
            foreach (Match match in pattern.Matches(text))
            {
                decimal value;

                if (!TryParseDecimal(match.Groups["value"].Value, out value))
                {
                    continue;
                }

                decimal days = AgeUnitToDays(match.Groups["unit"].Value);

                if (days <= 0m)
                {
                    continue;
                }

                string operatorText = match.Groups["op"].Value.ToLowerInvariant();
                // The operator was matched case-insensitively, so it is lower-cased before these
                // Contains checks.
                bool inclusive = operatorText.Contains("up to") || operatorText.Contains("<=") || operatorText.Contains("حتى");

                target.Add(Tuple.Create(match.Index, match.Length, new AgeBlock
                {
                    Label = match.Value.Trim(),
                    StartIndex = match.Index,
                    Length = match.Length,
                    MaximumDays = value * days,
                    MaximumInclusive = inclusive
                }));
            }
        }

        /// <summary>
        /// Reads rules such as "&gt;12 years" into an AgeBlock with only a minimum, here 4382.91
        /// days and exclusive.
        /// </summary>
        private static void AddAgeLowerMatches(string text, Regex pattern, List<Tuple<int, int, AgeBlock>> target)
        {
            foreach (Match match in pattern.Matches(text))
            {
                decimal value;

                if (!TryParseDecimal(match.Groups["value"].Value, out value))
                {
                    continue;
                }

                decimal days = AgeUnitToDays(match.Groups["unit"].Value);

                if (days <= 0m)
                {
                    continue;
                }

                string operatorText = match.Groups["op"].Value.ToLowerInvariant();
                // Only ">=" is inclusive; "over", "more than", ">" and the Arabic words are all
                // exclusive.
                bool inclusive = operatorText.Contains(">=");

                target.Add(Tuple.Create(match.Index, match.Length, new AgeBlock
                {
                    Label = match.Value.Trim(),
                    StartIndex = match.Index,
                    Length = match.Length,
                    MinimumDays = value * days,
                    MinimumInclusive = inclusive
                }));
            }
        }

        /// <summary>
        /// Returns the first block whose limits hold the age, each side tested by its inclusive
        /// flag; a side with no limit passes. For 12 years (4382.91 days), "1-12 years" has an
        /// inclusive maximum of 4382.91 and passes, so a later "&gt;12 years" is never tested.
        /// </summary>
        private static AgeBlock ChooseAgeBlock(List<AgeBlock> blocks, decimal ageInDays)
        {
            foreach (AgeBlock block in blocks)
            {
                bool minimumPassed = true;
                bool maximumPassed = true;

                if (block.MinimumDays.HasValue)
                {
                    minimumPassed = block.MinimumInclusive ? ageInDays >= block.MinimumDays.Value : ageInDays > block.MinimumDays.Value;
                }

                if (block.MaximumDays.HasValue)
                {
                    maximumPassed = block.MaximumInclusive ? ageInDays <= block.MaximumDays.Value : ageInDays < block.MaximumDays.Value;
                }

                if (minimumPassed && maximumPassed)
                {
                    return block;
                }
            }

            return null;
        }

        /// <summary>
        /// Stage 3. Tries readings from the most specific to the most general and returns the first
        /// that works; the order matters, as noted at each pattern. When nothing fits, the returned
        /// rule is invalid, which Evaluate reports as RangeNotUnderstood.
        /// </summary>
        private static ParsedRule ParseRule(string text)
        {
            ParsedRule rule = new ParsedRule
            {
                SourceText = text
            };

            string cleanText = NormalizeText(text).ToLowerInvariant();

            if (cleanText.Length == 0)
            {
                return rule;
            }

            // Blood group text is refused before any pattern can read a number or word out of it.
            if (ContainsUnsupportedContextDependency(cleanText))
            {
                return rule;
            }

            // Decision tables come before ranges, because a table such as "< 0.9 negative 0.9-1.1
            // equivocal" also holds a between-range that would otherwise be taken alone.
            ParsedRule decisionRule = ParseDecisionTable(cleanText);

            if (decisionRule.IsValid)
            {
                decisionRule.SourceText = text;
                return decisionRule;
            }

            // Text with two or more label words and two or more numbers that ParseDecisionTable
            // could not read is still marked as a decision table, with no items. Compare returns
            // null for it, so the outcome is CannotEvaluate instead of reading one of its numbers
            // as a range.
            if (LooksLikeClassificationTable(cleanText))
            {
                rule.IsValid = true;
                rule.Kind = RuleType.DecisionTable;
                return rule;
            }

            // Two-number ranges are tried before one-sided limits, so "3.5-5.0" is never read by a
            // later pattern.
            Match match = FromToPattern.Match(cleanText);

            if (!match.Success)
            {
                match = BetweenPattern.Match(cleanText);
            }

            if (match.Success)
            {
                decimal first;
                decimal second;

                if (TryParseDecimal(match.Groups["low"].Value, out first) &&
                    TryParseDecimal(match.Groups["high"].Value, out second))
                {
                    // Reversed ranges are accepted: "10-5" becomes lower 5 and upper 10.
                    if (first > second)
                    {
                        decimal temp = first;
                        first = second;
                        second = temp;
                    }

                    rule.IsValid = true;
                    rule.Kind = RuleType.NumericRangeInclusive;
                    rule.Lower = first;
                    rule.Upper = second;
                    return rule;
                }
            }

            // Inclusive patterns run before their exclusive twins because the exclusive ones would
            // also match "<=" and ">=". Upper limits run before lower ones, so text holding both
            // kinds of wording is read as an upper limit.
            match = UpperInclusivePattern.Match(cleanText);

            if (match.Success)
            {
                if (SetSingleLimit(rule, match, RuleType.UpperInclusive, false))
                {
                    return rule;
                }
            }

            match = UpperExclusivePattern.Match(cleanText);

            if (match.Success)
            {
                if (SetSingleLimit(rule, match, RuleType.UpperExclusive, false))
                {
                    return rule;
                }
            }

            match = LowerInclusivePattern.Match(cleanText);

            if (match.Success)
            {
                if (SetSingleLimit(rule, match, RuleType.LowerInclusive, true))
                {
                    return rule;
                }
            }

            match = LowerExclusivePattern.Match(cleanText);

            if (match.Success)
            {
                if (SetSingleLimit(rule, match, RuleType.LowerExclusive, true))
                {
                    return rule;
                }
            }

            // An explicit value such as "= 0" sets both lower and upper to 0.
            match = ExactPattern.Match(cleanText);

            if (match.Success)
            {
                decimal value;

                if (TryParseDecimal(match.Groups["value"].Value, out value))
                {
                    rule.IsValid = true;
                    rule.Kind = RuleType.ExactNumeric;
                    rule.Lower = value;
                    rule.Upper = value;
                    return rule;
                }
            }

            decimal bareValue;

            // A lone number with nothing but a unit, such as "0 mg/dl", is read as an exact value.
            if (TryParseBareExactNumeric(cleanText, out bareValue))
            {
                rule.IsValid = true;
                rule.Kind = RuleType.ExactNumeric;
                rule.Lower = bareValue;
                rule.Upper = bareValue;
                return rule;
            }

            // Last, a range given only in words, such as "Negative / Non-reactive".
            ParsedRule textRule = ParseTextRule(cleanText);

            if (textRule.IsValid)
            {
                textRule.SourceText = text;
                return textRule;
            }

            return rule;
        }

        /// <summary>
        /// Reads a table of numeric conditions each followed by a label. "&lt; 0.9 negative 0.9-1.1
        /// equivocal &gt; 1.1 positive" gives three items: &lt; 0.9 (UpperExclusive) normal,
        /// 0.9-1.1 (range) abnormal, &gt; 1.1 (LowerExclusive) abnormal. Fewer than two matches, or
        /// any condition or label that cannot be read, makes the whole table invalid.
        /// </summary>
        private static ParsedRule ParseDecisionTable(string text)
        {
            ParsedRule rule = new ParsedRule
            {
                Kind = RuleType.DecisionTable
            };

            // The label may sit in round or square brackets, and the condition may be a single
            // number, a range, or a number after a comparison sign or word.
            Regex pattern = new Regex(
                "(?ix)" +
                @"(?<condition>(?:<=|>=|<|>|up\s+to|less\s+than|more\s+than|greater\s+than)?\s*[-+]?\d+(?:[\.,]\d+)?(?:\s*(?:-|to|and)\s*[-+]?\d+(?:[\.,]\d+)?)?)" +
                @"\s*[\(\[]?\s*" +
                "(?<label>negative|positive|equivocal|borderline|indeterminate|non[- ]?reactive|reactive|normal|abnormal)" +
                @"\s*[\)\]]?",
                RegexOptions.CultureInvariant);

            MatchCollection matches = pattern.Matches(text);

            if (matches.Count < 2)
            {
                return rule;
            }

            foreach (Match match in matches)
            {
                ParsedRule condition = ParseSimpleNumericCondition(match.Groups["condition"].Value);

                if (!condition.IsValid)
                {
                    return new ParsedRule();
                }

                string label = NormalizeToken(match.Groups["label"].Value);
                // A label outside ClassifyDecisionLabel's lists gives null, and the whole table is
                // rejected.
                bool? abnormal = ClassifyDecisionLabel(label);

                if (!abnormal.HasValue)
                {
                    return new ParsedRule();
                }

                rule.DecisionItems.Add(new DecisionItem
                {
                    Condition = condition,
                    Label = label,
                    IsNormalLabel = abnormal
                });
            }

            rule.IsValid = rule.DecisionItems.Count >= 2;
            return rule;
        }

        /// <summary>
        /// Reads one decision-table condition with the same range and one-sided steps, in the same
        /// order, as ParseRule, but without table, exact or text readings.
        /// </summary>
        private static ParsedRule ParseSimpleNumericCondition(string text)
        {
            ParsedRule rule = new ParsedRule
            {
                SourceText = text
            };

            string cleanText = NormalizeText(text).ToLowerInvariant();

            Match match = FromToPattern.Match(cleanText);

            if (!match.Success)
            {
                match = BetweenPattern.Match(cleanText);
            }

            if (match.Success)
            {
                decimal first;
                decimal second;

                if (TryParseDecimal(match.Groups["low"].Value, out first) &&
                    TryParseDecimal(match.Groups["high"].Value, out second))
                {
                    if (first > second)
                    {
                        decimal temp = first;
                        first = second;
                        second = temp;
                    }

                    rule.IsValid = true;
                    rule.Kind = RuleType.NumericRangeInclusive;
                    rule.Lower = first;
                    rule.Upper = second;
                    return rule;
                }
            }

            match = UpperInclusivePattern.Match(cleanText);

            if (match.Success && SetSingleLimit(rule, match, RuleType.UpperInclusive, false))
            {
                return rule;
            }

            match = UpperExclusivePattern.Match(cleanText);

            if (match.Success && SetSingleLimit(rule, match, RuleType.UpperExclusive, false))
            {
                return rule;
            }

            match = LowerInclusivePattern.Match(cleanText);

            if (match.Success && SetSingleLimit(rule, match, RuleType.LowerInclusive, true))
            {
                return rule;
            }

            match = LowerExclusivePattern.Match(cleanText);

            if (match.Success && SetSingleLimit(rule, match, RuleType.LowerExclusive, true))
            {
                return rule;
            }

            return rule;
        }

        /// <summary>
        /// False for labels read as normal, true for abnormal ones, null for anything else;
        /// equivocal, borderline and indeterminate count as abnormal.
        /// </summary>
        private static bool? ClassifyDecisionLabel(string label)
        {
            string clean = NormalizeToken(label);

            switch (clean)
            {
                case "negative":
                case "non reactive":
                case "non-reactive":
                case "normal":
                    return false;

                case "positive":
                case "reactive":
                case "equivocal":
                case "borderline":
                case "indeterminate":
                case "abnormal":
                    return true;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Succeeds when the text holds exactly one number and, apart from it, only a unit-like
        /// remainder; two numbers, as in "5 10", fail at the count check.
        /// </summary>
        private static bool TryParseBareExactNumeric(string text, out decimal value)
        {
            value = 0m;

            MatchCollection values = FirstNumberPattern.Matches(text);

            if (values.Count != 1)
            {
                return false;
            }

            if (!TryParseDecimal(values[0].Value, out value))
            {
                return false;
            }

            // The remainder is what is left after cutting out the one number. Only letters,
            // digits, spaces and unit symbols may remain. Example: "9.6 g/dl" leaves "g/dl" and
            // passes. "9.6 or more" never gets here: it is read before as a lower limit.
            string remainder = text.Remove(values[0].Index, values[0].Length).Trim();

            if (remainder.Length == 0)
            {
                return true;
            }

            // Qualified rules such as "<= 35" and "> 42" are handled elsewhere.
            if (remainder.IndexOf('<') >= 0 || remainder.IndexOf('>') >= 0 || remainder.IndexOf('=') >= 0)
            {
                return false;
            }

            // Any remaining text must be descriptive, e.g.:
            //
            //   9.6 g/dl
            //   g/dl 9.6

            return Regex.IsMatch(
                remainder,
                @"(?ix)^[\p{L}\p{N}\s/%µμ\.\^_-]+$",
                RegexOptions.CultureInvariant);
        }

        /// <summary>
        /// Counts how many distinct label words appear as whole phrases; a word repeated in the
        /// text counts once. "&lt; 20 deficient, 20-30 insufficient" has two labels the table
        /// parser does not know and three numbers, so it qualifies.
        /// </summary>
        private static bool LooksLikeClassificationTable(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            string[] words =
            {
                "negative", "positive", "equivocal", "borderline", "indeterminate",
                "non reactive", "non-reactive", "reactive",
                "deficient", "insufficient", "sufficient", "toxic",
                "normal", "abnormal"
            };

            int labelCount = 0;

            foreach (string word in words)
            {
                if (ContainsWholePhrase(text, word))
                {
                    labelCount += 1;
                }
            }

            return labelCount >= 2 && FirstNumberPattern.Matches(text).Count >= 2;
        }

        /// <summary>
        /// Blood-group wording is matched as whole phrases in the lower-cased, trimmed text; any
        /// hit makes ParseRule and ParseTextRule give up.
        /// </summary>
        private static bool ContainsUnsupportedContextDependency(string text)
        {
            string token = NormalizeToken(text);

            if (token.Length == 0)
            {
                return false;
            }

            return ContainsWholePhrase(token, "blood group")
                || ContainsWholePhrase(token, "abo group")
                || ContainsWholePhrase(token, "group o")
                || ContainsWholePhrase(token, "blood type")
                || ContainsWholePhrase(token, "فصيلة الدم");
        }

        /// <summary>
        /// Splits a word-only range into distinct values. A leading "normal:", "normal value:",
        /// "normal colour:", "normal color:" or "reference:" label is removed, then the rest splits
        /// at "/", "|", ";", "," and the word "or": "normal: negative / non-reactive" gives
        /// "negative" and "non-reactive".
        /// </summary>
        private static List<string> ExtractAllowedTextValues(string text)
        {
            List<string> values = new List<string>();
            string clean = NormalizeToken(text);

            clean = Regex.Replace(
                clean,
                @"(?ix)^\s*(?:normal(?:\s+value|\s+colour|\s+color)?|reference)\s*[:=]\s*",
                string.Empty,
                RegexOptions.CultureInvariant);

            string[] pieces = Regex.Split(
                clean,
                @"(?ix)\s*(?:/|\||;|,|\bor\b)\s*",
                RegexOptions.CultureInvariant);

            foreach (string piece in pieces)
            {
                string value = NormalizeToken(piece);

                if (value.Length > 0 && !values.Contains(value))
                {
                    values.Add(value);
                }
            }

            return values;
        }

        /// <summary>
        /// Stores the matched number as the lower or upper limit and marks the rule valid; if the
        /// number does not parse it returns false and leaves the rule untouched.
        /// </summary>
        private static bool SetSingleLimit(ParsedRule rule, Match match, RuleType kind, bool isLower)
        {
            decimal value;

            if (!TryParseDecimal(match.Groups["value"].Value, out value))
            {
                return false;
            }

            rule.IsValid = true;
            rule.Kind = kind;

            if (isLower)
            {
                rule.Lower = value;
            }
            else
            {
                rule.Upper = value;
            }

            return true;
        }

        /// <summary>
        /// Any digit, '&lt;', '&gt;' or '=' stops this reading, so numeric wording never falls
        /// through to a text comparison.
        /// </summary>
        private static ParsedRule ParseTextRule(string text)
        {
            ParsedRule rule = new ParsedRule();
            string clean = NormalizeToken(text);

            if (clean.Length == 0)
            {
                return rule;
            }

            if (FirstNumberPattern.IsMatch(clean))
            {
                return rule;
            }

            if (clean.Contains("<") || clean.Contains(">") || clean.Contains("="))
            {
                return rule;
            }

            if (ContainsUnsupportedContextDependency(clean))
            {
                return rule;
            }

            List<string> allowedValues = ExtractAllowedTextValues(clean);

            if (allowedValues.Count == 0)
            {
                return rule;
            }

            rule.IsValid = true;
            rule.Kind = RuleType.AllowedText;
            rule.TextValues = allowedValues;
            return rule;
        }

        /// <summary>
        /// The first number anywhere in the text decides, so "&lt; 0.5" compares as 0.5 and "12
        /// mg/dl" as 12. Text with no number is still valid and is compared as lower-cased words.
        /// </summary>
        private static ParsedPatientResult ParsePatientResult(string text)
        {
            ParsedPatientResult result = new ParsedPatientResult
            {
                OriginalText = text,
                TextValue = NormalizeToken(text)
            };

            if (result.TextValue.Length == 0)
            {
                return result;
            }

            Match firstNumber = FirstNumberPattern.Match(result.TextValue);

            if (firstNumber.Success)
            {
                decimal value;

                if (TryParseDecimal(firstNumber.Value, out value))
                {
                    result.IsValid = true;
                    result.IsNumeric = true;
                    result.NumericValue = value;
                    return result;
                }
            }

            result.IsValid = true;
            result.IsNumeric = false;
            return result;
        }

        /// <summary>
        /// True for abnormal, false for normal, null when the result type cannot be compared with
        /// the rule: numeric rules need a numeric result and text rules a text one. With 3.5-5.0,
        /// 5.0 is normal and 5.01 abnormal; with "&lt; 10", 10 is abnormal.
        /// </summary>
        private static bool? Compare(ParsedPatientResult result, ParsedRule rule)
        {
            switch (rule.Kind)
            {
                case RuleType.NumericRangeInclusive:
                    if (!result.IsNumeric || !rule.Lower.HasValue || !rule.Upper.HasValue)
                    {
                        return null;
                    }

                    return result.NumericValue < rule.Lower.Value || result.NumericValue > rule.Upper.Value;

                case RuleType.UpperInclusive:
                    if (!result.IsNumeric || !rule.Upper.HasValue)
                    {
                        return null;
                    }

                    return result.NumericValue > rule.Upper.Value;

                case RuleType.UpperExclusive:
                    if (!result.IsNumeric || !rule.Upper.HasValue)
                    {
                        return null;
                    }

                    return result.NumericValue >= rule.Upper.Value;

                case RuleType.LowerInclusive:
                    if (!result.IsNumeric || !rule.Lower.HasValue)
                    {
                        return null;
                    }

                    return result.NumericValue < rule.Lower.Value;

                case RuleType.LowerExclusive:
                    if (!result.IsNumeric || !rule.Lower.HasValue)
                    {
                        return null;
                    }

                    return result.NumericValue <= rule.Lower.Value;

                // Decimal equality ignores trailing zeros, so a rule of 1 and a result of 1.0 are
                // equal.
                case RuleType.ExactNumeric:
                    if (!result.IsNumeric || !rule.Lower.HasValue)
                    {
                        return null;
                    }

                    return result.NumericValue != rule.Lower.Value;

                case RuleType.DecisionTable:
                    // A decision table has several possible labels and
                    // cut-offs, so it is not compared directly.
                    return null;

                // Normal if the result matches any allowed value by TextEquivalent. Allowed
                // "negative" and "non-reactive" with result "positive" is abnormal, because each
                // pair is a negative word against a positive one.
                case RuleType.AllowedText:
                    if (result.IsNumeric)
                    {
                        return null;
                    }

                    foreach (string allowedText in rule.TextValues)
                    {
                        if (TextEquivalent(result.TextValue, allowedText))
                        {
                            return false;
                        }
                    }

                    return true;

                // The reverse of AllowedText: matching any listed value is abnormal, matching none
                // is normal.
                case RuleType.AbnormalText:
                    if (result.IsNumeric)
                    {
                        return null;
                    }

                    foreach (string abnormalText in rule.TextValues)
                    {
                        if (TextEquivalent(result.TextValue, abnormalText))
                        {
                            return true;
                        }
                    }

                    return false;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Derives age in days and the patient category. The gender text is tested in a fixed
        /// order, pregnancy, newborn, child, male, female, and the first whole-phrase hit sets the
        /// kind; whole-phrase matching keeps "female" from matching "male".
        /// </summary>
        private static PatientContext BuildPatientContext(decimal? ageValue, string ageUnit, string genderText)
        {
            PatientContext patient = new PatientContext
            {
                OriginalAge = ageValue,
                OriginalAgeUnit = ageUnit ?? string.Empty
            };

            // An age without a recognized unit is dropped, so 5 with an empty unit gives no age; 3
            // months gives 3 * 30.436875 = 91.310625 days.
            if (ageValue.HasValue && !(ageValue.Value < 0m))
            {
                decimal unitDays = AgeUnitToDays(ageUnit);

                if (unitDays > 0m)
                {
                    patient.HasAge = true;
                    patient.AgeInDays = ageValue.Value * unitDays;
                }
            }

            string sex = NormalizeToken(genderText);

            // Pregnancy is tested first because "female (pregnant)" also holds the whole word
            // "female".
            if (ContainsWholePhrase(sex, "female (pregnant)") || ContainsWholePhrase(sex, "pregnant") || ContainsWholePhrase(sex, "حامل"))
            {
                patient.Kind = PatientKind.PregnantFemale;
                patient.Sex = BiologicalSex.Female;
                patient.IsPregnant = true;
            }
            else if (ContainsWholePhrase(sex, "newborn") || ContainsWholePhrase(sex, "new born") || ContainsWholePhrase(sex, "حديث الولادة"))
            {
                patient.Kind = PatientKind.Newborn;
            }
            else if (ContainsWholePhrase(sex, "child") || ContainsWholePhrase(sex, "طفل"))
            {
                patient.Kind = PatientKind.Child;
            }
            else if (ContainsWholePhrase(sex, "male") || ContainsWholePhrase(sex, "ذكر"))
            {
                patient.Kind = PatientKind.Male;
                patient.Sex = BiologicalSex.Male;
            }
            else if (ContainsWholePhrase(sex, "female") || ContainsWholePhrase(sex, "أنثى") || ContainsWholePhrase(sex, "انثى"))
            {
                patient.Kind = PatientKind.Female;
                patient.Sex = BiologicalSex.Female;
            }

            // Only a patient whose gender text named no category is placed by age; an adult of
            // unknown sex stays Unknown.
            if (patient.Kind == PatientKind.Unknown && patient.HasAge)
            {
                if (patient.AgeInDays <= 28m)
                {
                    patient.Kind = PatientKind.Newborn;
                }
                else if (patient.AgeInDays < (365.2425m * 18m))
                {
                    patient.Kind = PatientKind.Child;
                }
            }

            return patient;
        }

        /// <summary>
        /// Each debug writer returns at once when no report was asked for; Evaluate calls them in
        /// stage order and Finish appends the last section.
        /// </summary>
        private static void WriteHeader(StringBuilder debug)
        {
            if (debug == null)
            {
                return;
            }

            AppendLine(debug, "JALRAVIA NORMAL RANGE ENGINE " + EngineVersion);
            AppendLine(debug, new string('=', 58));
        }

        private static void WriteInput(StringBuilder debug, string originalNormal, string normalizedNormal, string resultText, PatientContext patient)
        {
            if (debug == null)
            {
                return;
            }

            AppendLine(debug, "INPUT");
            AppendLine(debug, new string('-', 58));
            AppendLine(debug, "Original Normal : " + SafeOneLine(originalNormal));
            AppendLine(debug, "Normalized      : " + SafeOneLine(normalizedNormal));
            AppendLine(debug, "Result          : " + SafeOneLine(resultText));
            AppendLine(debug, "Patient Kind    : " + patient.Kind.ToString());
            AppendLine(debug, "Patient Sex     : " + patient.Sex.ToString());
            AppendLine(debug, "Has Age         : " + patient.HasAge.ToString());

            if (patient.HasAge)
            {
                AppendLine(debug, "Age In Days     : " + patient.AgeInDays.ToString("0.###", CultureInfo.InvariantCulture));
            }

            AppendLine(debug, "");
        }

        /// <summary>
        /// Lists the markers, then each block's age rules and their ranges, numbered as entities in
        /// one running count; a block without age rules shows its RangePreview as one range entity.
        /// </summary>
        private static void WriteStage1(StringBuilder debug, TemplateAnalysis template)
        {
            if (debug == null)
            {
                return;
            }

            AppendLine(debug, "STAGE 1 - TEXT UNDERSTANDING");
            AppendLine(debug, new string('-', 58));
            AppendLine(debug, "Requires Gender    : " + template.RequiresGender.ToString());
            AppendLine(debug, "Requires Age       : " + template.RequiresAge.ToString());
            AppendLine(debug, "Requires Pregnancy : " + template.RequiresPregnancy.ToString());
            AppendLine(debug, "");
            AppendLine(debug, "ENTITIES");
            AppendLine(debug, new string('.', 58));

            int entityCount = 0;

            foreach (FoundMarker marker in template.Markers)
            {
                entityCount += 1;
                AppendLine(debug, "Entity " + entityCount.ToString(CultureInfo.InvariantCulture));
                AppendLine(debug, "  Type     : Category");
                AppendLine(debug, "  Value    : " + marker.Canonical);
                AppendLine(debug, "  Matched  : " + marker.MatchedWord);
                AppendLine(debug, "  Position : " + marker.StartIndex.ToString(CultureInfo.InvariantCulture));
                AppendLine(debug, "");
            }

            foreach (LogicalBlock logicalBlock in template.Blocks)
            {
                foreach (AgeBlock ageRule in logicalBlock.AgeRules)
                {
                    entityCount += 1;
                    AppendLine(debug, "Entity " + entityCount.ToString(CultureInfo.InvariantCulture));
                    AppendLine(debug, "  Type     : AgeRule");
                    AppendLine(debug, "  Category : " + logicalBlock.Category);
                    AppendLine(debug, "  Value    : " + ageRule.Label);
                    AppendLine(debug, "");

                    if (!string.IsNullOrWhiteSpace(ageRule.Body))
                    {
                        entityCount += 1;
                        AppendLine(debug, "Entity " + entityCount.ToString(CultureInfo.InvariantCulture));
                        AppendLine(debug, "  Type     : Range");
                        AppendLine(debug, "  Category : " + logicalBlock.Category);
                        AppendLine(debug, "  Value    : " + SafeOneLine(ageRule.Body));
                        AppendLine(debug, "");
                    }
                }

                if (logicalBlock.AgeRules.Count == 0 && !string.IsNullOrWhiteSpace(logicalBlock.RangePreview))
                {
                    entityCount += 1;
                    AppendLine(debug, "Entity " + entityCount.ToString(CultureInfo.InvariantCulture));
                    AppendLine(debug, "  Type     : Range");
                    AppendLine(debug, "  Category : " + logicalBlock.Category);
                    AppendLine(debug, "  Value    : " + SafeOneLine(logicalBlock.RangePreview));
                    AppendLine(debug, "");
                }
            }

            AppendLine(debug, "Entities Found: " + entityCount.ToString(CultureInfo.InvariantCulture));
            AppendLine(debug, "");
            AppendLine(debug, "LOGICAL BLOCKS: " + template.Blocks.Count.ToString(CultureInfo.InvariantCulture));
            AppendLine(debug, new string('.', 58));

            for (int i = 0; i <= template.Blocks.Count - 1; i++)
            {
                LogicalBlock block = template.Blocks[i];
                AppendLine(debug, "Block " + (i + 1).ToString(CultureInfo.InvariantCulture));
                AppendLine(debug, "  Category      : " + block.Category);
                AppendLine(debug, "  Original Text : " + SafeOneLine(block.OriginalText));
                AppendLine(debug, "  Clean Text    : " + SafeOneLine(block.CleanText));
                AppendLine(debug, "  Age Rules     : " + block.AgeRules.Count.ToString(CultureInfo.InvariantCulture));

                foreach (AgeBlock ageRule in block.AgeRules)
                {
                    AppendLine(debug, "    Age   : " + ageRule.Label);
                    AppendLine(debug, "    Range : " + SafeOneLine(ageRule.Body));
                }

                AppendLine(debug, "  Range Preview : " + SafeOneLine(block.RangePreview));
                AppendLine(debug, "");
            }
        }

        private static void WriteStage2(StringBuilder debug, PatientContext patient, SelectionResult selection)
        {
            if (debug == null)
            {
                return;
            }

            AppendLine(debug, "STAGE 2 - PATIENT MATCHING");
            AppendLine(debug, new string('-', 58));
            AppendLine(debug, "Patient Category : " + patient.Kind.ToString());
            AppendLine(debug, "Selection Success: " + selection.Success.ToString());
            AppendLine(debug, "Selected Category: " + selection.Category);

            if (selection.AgeBlocks.Count > 0)
            {
                AppendLine(debug, "Age Blocks:");

                for (int i = 0; i <= selection.AgeBlocks.Count - 1; i++)
                {
                    AgeBlock ageBlock = selection.AgeBlocks[i];
                    AppendLine(debug, "  " + (i + 1).ToString(CultureInfo.InvariantCulture) + ". " + ageBlock.Label);
                    AppendLine(debug, "     Body: " + SafeOneLine(ageBlock.Body));
                }
            }

            if (selection.SelectedAgeBlock != null)
            {
                AppendLine(debug, "Selected Age Rule: " + selection.SelectedAgeBlock.Label);
            }

            AppendLine(debug, "Applicable Text  : " + SafeOneLine(selection.Text));
            AppendLine(debug, "Reason           : " + selection.Reason);
            AppendLine(debug, "");
        }

        private static void WriteStage3(StringBuilder debug, ParsedRule rule)
        {
            if (debug == null)
            {
                return;
            }

            AppendLine(debug, "STAGE 3 - RANGE PARSING");
            AppendLine(debug, new string('-', 58));
            AppendLine(debug, "Understood : " + rule.IsValid.ToString());
            AppendLine(debug, "Rule Type  : " + rule.Kind.ToString());
            AppendLine(debug, "Lower      : " + NullableDecimalText(rule.Lower));
            AppendLine(debug, "Upper      : " + NullableDecimalText(rule.Upper));

            if (rule.TextValues.Count > 0)
            {
                AppendLine(debug, "Text Values: " + string.Join(" | ", rule.TextValues.ToArray()));
            }

            if (rule.DecisionItems.Count > 0)
            {
                AppendLine(debug, "Decision Items:");

                for (int i = 0; i <= rule.DecisionItems.Count - 1; i++)
                {
                    DecisionItem item = rule.DecisionItems[i];
                    // The bracket prints IsNormalLabel, which is true for labels counted abnormal.
                    AppendLine(debug, "  " + (i + 1).ToString(CultureInfo.InvariantCulture) + ". " + item.Condition.SourceText + " => " + item.Label + " [Abnormal=" + (item.IsNormalLabel.HasValue ? item.IsNormalLabel.Value.ToString() : "Unknown") + "]");
                }
            }

            AppendLine(debug, "");
        }

        /// <summary>
        /// When abnormal is null the report prints False, matching what Finish returns for
        /// CannotEvaluate and ResultNotUnderstood.
        /// </summary>
        private static void WriteStage4(StringBuilder debug, ParsedPatientResult result, ParsedRule rule, bool? abnormal)
        {
            if (debug == null)
            {
                return;
            }

            AppendLine(debug, "STAGE 4 - COMPARISON");
            AppendLine(debug, new string('-', 58));
            AppendLine(debug, "Result Understood: " + result.IsValid.ToString());
            AppendLine(debug, "Numeric Result   : " + result.IsNumeric.ToString());

            if (result.IsNumeric)
            {
                AppendLine(debug, "Result Value     : " + result.NumericValue.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                AppendLine(debug, "Result Text      : " + result.TextValue);
            }

            if (abnormal.HasValue)
            {
                AppendLine(debug, "Decision          : " + (abnormal.Value ? "ABNORMAL" : "NORMAL"));
                AppendLine(debug, "Return            : " + abnormal.Value.ToString());
            }
            else
            {
                AppendLine(debug, "Decision          : CANNOT EVALUATE SAFELY");
                AppendLine(debug, "Return            : False");
            }

            AppendLine(debug, "");
        }

        /// <summary>
        /// Single exit of Evaluate: sets status, reason and IsAbnormal together and snapshots the
        /// report, so it must follow every other debug write.
        /// </summary>
        private static EvaluationResult Finish(EvaluationResult answer, EvaluationStatus status, string reason, bool abnormal, StringBuilder debug)
        {
            answer.Status = status;
            answer.Reason = reason;
            answer.IsAbnormal = abnormal;

            if (debug != null)
            {
                AppendLine(debug, "FINAL");
                AppendLine(debug, new string('-', 58));
                AppendLine(debug, "Status : " + status.ToString());
                AppendLine(debug, "Reason : " + reason);
                AppendLine(debug, "Return : " + abnormal.ToString());
                answer.DebugReport = debug.ToString();
            }

            return answer;
        }

        /// <summary>
        /// Turns typographic dashes, the minus sign, ≤, ≥ and the fullwidth equals sign into the
        /// ASCII forms the patterns use, and folds line breaks and whitespace runs into single
        /// spaces; "3.5–5.0" becomes "3.5-5.0". Null or blank gives an empty string.
        /// </summary>
        private static string NormalizeText(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            string result = value.Trim();

            result = result.Replace("–", "-");
            result = result.Replace("—", "-");
            result = result.Replace("−", "-");
            result = result.Replace("≤", "<=");
            result = result.Replace("≥", ">=");
            result = result.Replace("＝", "=");

            result = result.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");
            result = Regex.Replace(result, @"\s+", " ", RegexOptions.CultureInvariant);

            return result.Trim();
        }

        /// <summary>
        /// NormalizeText plus lower case and removal of spaces, periods, colons, semicolons and
        /// commas at both ends; used wherever words are compared.
        /// </summary>
        private static string NormalizeToken(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            string result = NormalizeText(value).ToLowerInvariant();
            result = result.Trim(new[] { ' ', '.', ':', ';', ',' });
            return result;
        }

        /// <summary>
        /// Strips leading ':', '=', '-', brackets and list marks so a body cut right after a marker
        /// or age rule starts at its value; the end loses the same marks except '-'.
        /// </summary>
        private static string CleanBlockBody(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            string body = value.Trim();

            string trimmed = body;
            // A dash followed by a space is a separator, not a sign: for ": - 5" the character
            // before the digit is a space, so the body becomes "5".
            body = body.TrimStart(new[] { ' ', ':', '=', ',', ';', '-', '(', ')', '[', ']' });
            // A "-" right before the first number is its sign: "-2 - 2" keeps its lower limit.
            if (body.Length > 0 && char.IsDigit(body[0]) && trimmed.Length > body.Length && trimmed[trimmed.Length - body.Length - 1] == '-')
                body = "-" + body;
            body = body.TrimEnd(new[] { ' ', ':', '=', ',', ';', '(', ')', '[', ']' });

            return NormalizeText(body);
        }

        /// <summary>
        /// Null for blank, unparseable or negative text, so a bad age is treated the same as no
        /// age.
        /// </summary>
        private static decimal? ParseOptionalAge(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            decimal age;

            if (TryParseDecimal(value, out age) && age >= 0m)
            {
                return age;
            }

            return null;
        }

        /// <summary>
        /// Long unit names match by substring and short forms exactly; a year is 365.2425 days and
        /// a month a twelfth of that, 30.436875. Anything unrecognized gives 0, which every caller
        /// treats as no usable unit.
        /// </summary>
        private static decimal AgeUnitToDays(string unitText)
        {
            string unit = NormalizeToken(unitText);

            if (unit.Contains("year") || unit == "yr" || unit == "yrs" || unit.Contains("سنة") || unit.Contains("سنوات") || unit.Contains("عام"))
            {
                return 365.2425m;
            }

            if (unit.Contains("month") || unit == "mo" || unit == "mos" || unit.Contains("شهر") || unit.Contains("أشهر") || unit.Contains("اشهر"))
            {
                return 30.436875m;
            }

            if (unit.Contains("week") || unit == "wk" || unit == "wks" || unit.Contains("أسبوع") || unit.Contains("اسبوع"))
            {
                return 7m;
            }

            if (unit.Contains("day") || unit.Contains("يوم") || unit.Contains("أيام") || unit.Contains("ايام"))
            {
                return 1m;
            }

            return 0m;
        }

        /// <summary>
        /// True when any age pattern matches anywhere in the text, whatever block it falls in.
        /// </summary>
        private static bool ContainsAgeRule(string text)
        {
            return AgeRangePattern.IsMatch(text) || AgeUpperPattern.IsMatch(text) || AgeLowerPattern.IsMatch(text);
        }

        private static Dictionary<string, Regex> BuildCategoryPatterns()
        {
            Dictionary<string, Regex> result = new Dictionary<string, Regex>(StringComparer.OrdinalIgnoreCase);

            foreach (MarkerDefinition definition in CategoryDefinitions)
            {
                foreach (string word in definition.Words)
                {
                    if (!result.ContainsKey(word))
                    {
                        string pattern = @"(?<![\p{L}\p{N}])" + Regex.Escape(word) + @"(?![\p{L}\p{N}])";
                        result.Add(word, new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Case-insensitive whole-phrase test in which the phrase may not touch a letter or digit
        /// on either side; punctuation such as '-' or '(' counts as a boundary. Blank text or
        /// phrase gives false.
        /// </summary>
        private static bool ContainsWholePhrase(string text, string phrase)
        {
            if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(phrase))
            {
                return false;
            }

            string pattern = @"(?<![\p{L}\p{N}])" + Regex.Escape(phrase.Trim()) + @"(?![\p{L}\p{N}])";
            return Regex.IsMatch(text, pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        /// <summary>
        /// Further cases: "0,25" splits into "0" and "25" and reads 0.25, while "1,234.5" holds a
        /// point, so its comma is dropped and it reads 1234.5.
        /// </summary>
        private static bool TryParseDecimal(string value, out decimal result)
        {
            result = 0m;

            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            string text = value.Trim();

            // Support both 7.5 and 7,5. A comma before exactly three digits, as in 150,000, or
            // several commas are thousands separators and are ignored.
            if (text.Contains(",") && !text.Contains("."))
            {
                string[] parts = text.Split(',');
                if (parts.Length == 2 && parts[1].Length < 3)
                {
                    text = text.Replace(",", ".");
                }
                else
                {
                    text = text.Replace(",", string.Empty);
                }
            }
            else
            {
                text = text.Replace(",", string.Empty);
            }

            // Only a leading sign and a decimal point are accepted; inner spaces, exponents or
            // letters make the parse fail.
            return decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// Example: result "not detected" against allowed "negative" is not equal, not an opposite
        /// pair and not contained, but both sit in the negative list, so they match.
        /// </summary>
        private static bool TextEquivalent(string leftValue, string rightValue)
        {
            string left = NormalizeToken(leftValue);
            string right = NormalizeToken(rightValue);

            if (string.Equals(left, right, StringComparison.Ordinal))
            {
                return true;
            }

            // Either side containing the other counts as equal. Example: "negative (-)" matches
            // "negative". A negative word and a positive one never match, although "non-reactive"
            // contains "reactive". Otherwise, two words from the same negative list or the same
            // positive list are also treated as equal.
            if ((IsNegativeText(left) && IsPositiveText(right)) || (IsPositiveText(left) && IsNegativeText(right)))
            {
                return false;
            }

            if (left.Contains(right) || right.Contains(left))
            {
                return true;
            }

            if (IsNegativeText(left) && IsNegativeText(right))
            {
                return true;
            }

            if (IsPositiveText(left) && IsPositiveText(right))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact-match list after NormalizeToken; a word with extra text, such as "negative (-)",
        /// is not in it and relies on the containment check instead.
        /// </summary>
        private static bool IsNegativeText(string value)
        {
            return value == "negative" ||
                   value == "non reactive" ||
                   value == "non-reactive" ||
                   value == "not detected" ||
                   value == "undetected" ||
                   value == "absent" ||
                   value == "nil" ||
                   value == "none" ||
                   value == "سلبي" ||
                   value == "غير تفاعلي" ||
                   value == "غير موجود";
        }

        /// <summary>
        /// Positive counterpart of IsNegativeText; "abnormal" and "normal" are in neither list.
        /// </summary>
        private static bool IsPositiveText(string value)
        {
            return value == "positive" ||
                   value == "reactive" ||
                   value == "detected" ||
                   value == "present" ||
                   value == "موجب" ||
                   value == "ايجابي" ||
                   value == "إيجابي" ||
                   value == "تفاعلي" ||
                   value == "موجود";
        }

        /// <summary>
        /// Shows "-" for a missing limit in the debug report.
        /// </summary>
        private static string NullableDecimalText(decimal? value)
        {
            if (value.HasValue)
            {
                return value.Value.ToString(CultureInfo.InvariantCulture);
            }

            return "-";
        }

        /// <summary>
        /// Flattens line breaks so multi-line range text fits on one report line.
        /// </summary>
        private static string SafeOneLine(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return NormalizeText(value);
        }

        /// <summary>
        /// Does nothing when there is no report, which lets callers skip their own null checks.
        /// </summary>
        private static void AppendLine(StringBuilder builder, string value)
        {
            if (builder == null)
            {
                return;
            }

            builder.AppendLine(value);
        }
    }
}
