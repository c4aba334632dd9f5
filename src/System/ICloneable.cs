namespace System
{
    /// <summary>
    /// Supports cloning, which creates a new instance of a class with the same value as an existing instance, typed as <typeparamref name="T"/>
    /// </summary>
    public interface ICloneable<T> : ICloneable
    {
        /// <summary>
        /// Creates a new object that is a copy of the current instance
        /// </summary>
        new T Clone();
    }
}
