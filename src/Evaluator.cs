namespace QuaveRen
{
    // TODO(own-logic helper): real evaluator
    public class Evaluator
    {
        public delegate void GetVariableEventHandler(string name, ref object value);
        public event GetVariableEventHandler GetVariable;
        public object Eval(string expression) { throw new System.NotImplementedException(); }
    }
}
