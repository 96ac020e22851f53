// Stand-in for the licensing engine's protected-method runner. There is no licence server here,
// so every check is refused; no key, setting or test makes it pass.
using System;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        public static object? ExecuteMethod(object? instance, string methodId, string productId, object[] args, object? arg4, object? arg5)
        {
            throw new InvalidOperationException(
                $"Licence check {methodId} of product {productId} refused: no licence server is available.");
        }
    }
}
