/*
 * Message types for the CommunityToolkit messenger, each wrapping one value through
 * ValueChangedMessage<T>, where receivers read it as Value. A receiver is reached by message type,
 * so one registered for one of these classes gets none of the others. EditRegularItemViewModel
 * sends AddEditedRegularItemToBasketMessage with the edited item, then
 * CloseEditRegularItemPageMessage with true.
 */
using AllaVan.Classes;
using AllaVan.Models;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace AllaVan.Messenger
{
    public class ShowPreviewImageMessage : ValueChangedMessage<bool> { public ShowPreviewImageMessage(bool value) : base(value) { } }
    public class AddEditedRegularItemToBasketMessage : ValueChangedMessage<RegularItem> { public AddEditedRegularItemToBasketMessage(RegularItem value) : base(value) { } }
    public class OrderItemsAgainMessage : ValueChangedMessage<string> { public OrderItemsAgainMessage(string value) : base(value) { } }
    public class SetRegularItemsScrollPositionMessage : ValueChangedMessage<RegularItem> { public SetRegularItemsScrollPositionMessage(RegularItem value) : base(value) { } }
    public class EditRegularItemMessage : ValueChangedMessage<RegularItem> { public EditRegularItemMessage(RegularItem value) : base(value) { } }
    public class ShowToastMessage : ValueChangedMessage<string> { public ShowToastMessage(string value) : base(value) { } }
    public class ViewPreviousOrderItemsMessage : ValueChangedMessage<string> { public ViewPreviousOrderItemsMessage(string value) : base(value) { } }
    public class LoggedInUserChangedMessage : ValueChangedMessage<User> { public LoggedInUserChangedMessage(User value) : base(value) { } }
    /// <summary>
    /// EditRegularItemViewModel.AddToBasket sends this with true only after a successful basket
    /// message, never after a validation error.
    /// </summary>
    public class CloseEditRegularItemPageMessage : ValueChangedMessage<bool> { public CloseEditRegularItemPageMessage(bool value) : base(value) { } }
    public class CloseSwitchUserPageMessage : ValueChangedMessage<bool> { public CloseSwitchUserPageMessage(bool value) : base(value) { } }
    public class CloseViewPreviousOrdersPageMessage : ValueChangedMessage<bool> { public CloseViewPreviousOrdersPageMessage(bool value) : base(value) { } }
}
