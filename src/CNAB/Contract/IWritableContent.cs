namespace DraroLix.Solutions.Primitives.CNAB.Contract
{
    /// <summary>
    /// Interface that defines the contract for class that can dump the current contents
    /// </summary>
    public interface IWritableContent
    {
        /// <summary>
        /// Gets the current contents of the class
        /// </summary>
        /// <returns>Formated text to use in other context</returns>
        public string GetContent();
    }
}
