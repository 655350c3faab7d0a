namespace QuataVex.APIGateway
{
    /// <summary>
    /// One value passed to a web API call.
    /// </summary>
    public class InputParameter<T>
    {
        public InputParameter(T value)
        {
            Value = value;
        }

        public T Value { get; set; }
    }
}
