// Stand-in for the Sage Symfonia ERP contracts that the module calls; the shell hands in the real services.
using System;
using System.Windows.Input;

namespace Sage.PL.App.Interfaces {
    public interface IShellNavigator {
        void RegisterCommand(RoutedUICommand command, ExecutedRoutedEventHandler executed, CanExecuteRoutedEventHandler canExecute);
    }
}

namespace Sage.PL.Common.Interfaces.CardIndex {
    public class OpenEditFormArgs {
        public string FormName { get; set; }
    }

    public struct CardIndexViewOpenResult {
        public bool Opened { get; private set; }

        public static implicit operator CardIndexViewOpenResult(bool opened) => new CardIndexViewOpenResult { Opened = opened };
    }

    public interface ICardIndexFormsNavigator {
        void RegisterHandler(Func<OpenEditFormArgs, CardIndexViewOpenResult> handler, int priority);
    }
}

namespace Sage.PL.Database.Interfaces {
    public interface IConnectionStringProvider { }
}

namespace Sage.PL.Users.Interfaces.Services {
    public interface ILoginService {
        event EventHandler UserLoggedOn;
    }
}
