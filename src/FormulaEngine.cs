namespace QuaveRen
{
    /// <summary>
    /// Picks the evaluator for a test's formula: a formula written as if(condition, trueValue,
    /// falseValue) goes to AdvancedEvaluator, any other to the plain Evaluator.
    /// </summary>
    public static class FormulaEngine
    {
        public static bool IsAdvancedFormula(string formula)
        {
            return formula != null && formula.Trim().ToLower().StartsWith("if(");
        }

        public static object EvalFormula(string formula, Evaluator evaluator)
        {
            if (IsAdvancedFormula(formula))
                return AdvancedEvaluator.EvalIfFormula(formula, evaluator);
            return evaluator.Eval(formula);
        }
    }
}
