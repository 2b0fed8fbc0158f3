using System;


namespace Utils
{
    /// <summary>
    /// Guards that stop the caller with an InvalidOperationException.
    /// </summary>
    public static class Check
    {
        public static void AssertException(bool condition, string message)
        {
            if (!condition)
            {
                throw new InvalidOperationException(message);
            }
        }
    }
}
