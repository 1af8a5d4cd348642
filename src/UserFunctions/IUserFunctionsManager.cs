/*
 * Declares a manager that exposes user functions as a read-only list and adds one by display name,
 * runs it or deletes it.
 */
using System.Collections.Generic;

namespace torneTec.Common.UserFunctions
{
    public interface IUserFunctionsManager
    {
        IReadOnlyList<IUserFunction> UserFunctions { get; }
        IUserFunction AddUserFunction(string displayName);
        void ExecuteUserFunction(IUserFunction userFunction);
        void DeleteUserFunction(IUserFunction userFunction);
    }
}
