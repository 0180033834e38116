using System;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Xamarin.Forms;
using AllaVan.Models;
using AllaVan.Helpers;
using AllaVan.Classes;

namespace AllaVan.ViewModels
{
    /// <summary>
    /// The view model for the UserPage.
    /// </summary>
    /// <remarks>Prepares the data for the user controls on the UserPage view.</remarks>
    public class UsersViewModel : ObservableRecipient
    {
        /// <summary>
        /// Actions that can occur in the code-behind from the view model events.
        /// </summary>
        public Action NewUserMissingUsernameAction;
        public Action NewUserMissingPasswordAction;
        public Action NewUserNoPasswordMatchAction;
        public Action NewUserMissingRoleAction;
        public Action<string> NewUserFailedAction;
        public Action EditUserNoPasswordMatchAction;

        /// <summary>
        /// Backing fields for the properties of the view model.
        /// </summary>
        private ObservableCollection<User> _users;
        private User _selectedUser;
        private string _selectedUsername;
        private string _selectedUserPassword;
        private string _selectedUserPasswordConfirmed;
        private ObservableCollection<User.Role> _roles;
        private User.Role _selectedExistingUserRole;
        private bool _selectedUserActive;
        private bool _selectedUserDefault;
        private string _newUsername;
        private string _newPassword;
        private string _newPasswordConfirmed;
        private bool _newUserDefaultUser;
        private User.Role _selectedNewUserRole;

        /// <summary>
        /// Backing fields for the controls that can be enabled or not.
        /// </summary>
        private bool _selectedUserDefaultEnabled = true;
        private bool _newUserDefaultUserEnabled = true;

        /// <summary>
        /// Commands for adding, editting, and deleting users from the user page.
        /// </summary>
        public ICommand AddNewUserCommand { get; protected set; }
        public ICommand EditUserCommand { get; protected set; }
        public ICommand DeleteUserCommand { get; protected set; }

        /// <summary>
        /// The settings model for accessing a limited set of values.
        /// </summary>
        public SettingsViewModel SettingsViewModel { get; set; }

        /// <summary>
        /// Properties for the view model.
        /// </summary>
        public ObservableCollection<User> Users => _users;
        public User SelectedUser
        {
            get
            {
                return _selectedUser;
            }
            set
            {
                _selectedUser = value;
                _selectedUsername = _selectedUser?.Username;
                _selectedExistingUserRole = (_selectedUser != null) ? _roles.Where(x => x.Id == _selectedUser.RoleId).FirstOrDefault() 
                    : null;
                _selectedUserActive = _selectedUser?.Active ?? false;
                _selectedUserDefault = _selectedUser?.DefaultUser ?? false;
                OnPropertyChanged(nameof(SelectedUsername));
                OnPropertyChanged(nameof(SelectedExistingUserRole));
                OnPropertyChanged(nameof(SelectedUserActive));
                OnPropertyChanged(nameof(SelectedUserDefault));
                SelectedUserPassword = null;
                SelectedUserPasswordConfirmed = null;
            }
        }
        public string SelectedUsername
        {
            get
            {
                return _selectedUsername;
            }
            set
            {
                SetProperty(ref _selectedUsername, value);
            }
        }
        public string SelectedUserPassword
        {
            get
            {
                return _selectedUserPassword;
            }
            set
            {
                SetProperty(ref _selectedUserPassword, value);
                OnPropertyChanged(nameof(SelectedUserPassword));
            }
        }
        public string SelectedUserPasswordConfirmed
        {
            get
            {
                return _selectedUserPasswordConfirmed;
            }
            set
            {
                _selectedUserPasswordConfirmed = value;
                OnPropertyChanged(nameof(SelectedUserPasswordConfirmed));
            }
        }
        public ObservableCollection<User.Role> Roles => _roles;
        public User.Role SelectedExistingUserRole
        {
            get
            {
                return _selectedExistingUserRole;
            }
            set
            {
                SetProperty(ref _selectedExistingUserRole, value);
                OnPropertyChanged(nameof(SelectedExistingUserRole));

                // Check if the role is the user role.
                bool userRole = _selectedExistingUserRole?.Description?.Trim().Equals("User", StringComparison.OrdinalIgnoreCase) ?? false;
                if (userRole)
                {
                    SelectedUserDefault = false;
                    SelectedUserDefaultEnabled = false;
                }
                else
                    SelectedUserDefaultEnabled = true;
                
            }
        }
        public bool SelectedUserActive
        {
            get
            {
                return _selectedUserActive;
            }
            set
            {
                if(_selectedUser != null)
                {
                    _selectedUserActive = value;
                    _selectedUser.Active = value;
                }
                else
                {
                    _selectedUserActive = false;
                }
                OnPropertyChanged(nameof(SelectedUserActive));
            }
        }
        public bool SelectedUserDefault
        {
            get
            {
                return _selectedUserDefault;
            }
            set
            {
                if (_selectedUser != null)
                {
                    _selectedUserDefault = value;
                    _selectedUser.DefaultUser = value;
                }
                else
                {
                    _selectedUserDefault = false;
                }
                OnPropertyChanged(nameof(SelectedUserDefault));
            }
        }
        public bool SelectedUserDefaultEnabled
        {
            get
            {
                return _selectedUserDefaultEnabled;
            }
            set
            {
                SetProperty(ref _selectedUserDefaultEnabled, value);
            }
        }
        public string NewUsername
        {
            get
            {
                return _newUsername;
            }
            set
            {
                _newUsername = value;
                OnPropertyChanged(nameof(NewUsername));
            }
        }
        public string NewPassword
        {
            get
            {
                return _newPassword;
            }
            set
            {
                _newPassword = value;
                OnPropertyChanged(nameof(NewPassword));
            }
        }
        public string NewPasswordConfirmed
        {
            get
            {
                return _newPasswordConfirmed;
            }
            set
            {
                _newPasswordConfirmed = value;
                OnPropertyChanged(nameof(NewPasswordConfirmed));
            }
        }
        public bool NewUserDefaultUser
        {
            get
            {
                return _newUserDefaultUser;
            }
            set
            {
                _newUserDefaultUser = value;
                OnPropertyChanged(nameof(NewUserDefaultUser));
            }
        }
        public bool NewUserDefaultUserEnabled
        {
            get
            {
                return _newUserDefaultUserEnabled;
            }
            set
            {
                SetProperty(ref _newUserDefaultUserEnabled, value);
            }
        }
        public User.Role SelectedNewUserRole
        {
            get
            {
                return _selectedNewUserRole;
            }
            set
            {
                SetProperty(ref _selectedNewUserRole, value);

                // Check if the role is the user role.
                bool userRole = _selectedNewUserRole?.Description?.Trim().Equals("User", StringComparison.OrdinalIgnoreCase) ?? false;
                if (userRole)
                {
                    NewUserDefaultUser = false;
                    NewUserDefaultUserEnabled = false;
                }
                else
                    NewUserDefaultUserEnabled = true;
            }
        }

        /// <summary>
        /// Constructor - Initializes the commands for the view model.
        /// </summary>
        public UsersViewModel()
        {
            // Set the commands for the view model.
            AddNewUserCommand = new Command(AddNewUser);
            EditUserCommand = new Command(EditUser);
            DeleteUserCommand = new Command(DeleteUser);
        }

        /// <summary>
        /// Loads all active users in the database.
        /// </summary>
        public async void LoadActiveUsers()
        {
            try
            {
                // Get all the users and update the observable collection.
                _users = await App.Database.GetAllUsers();
                OnPropertyChanged(nameof(Users));
            }
            catch(Exception e)
            {
                NLogHelper logger = new NLogHelper();
                logger.Error("Error loading active users.", e);
            }
        }

        /// <summary>
        /// Loads all user roles in the database.
        /// </summary>
        public async void LoadUserRoles()
        {
            try
            {
                // Get all the user roles and update the observable collection.
                _roles = await App.Database.GetUserRoles();
                OnPropertyChanged(nameof(Roles));
            }
            catch (Exception e)
            {
                NLogHelper logger = new NLogHelper();
                logger.Error("Error loading user roles.", e);
            }
        }

        /// <summary>
        /// Attempt to add a new user to the database.
        /// </summary>
        public async void AddNewUser()
        {
            try
            {
                // Initialize variables.
                User user;

                // Verify the data is valid.
                if(string.IsNullOrWhiteSpace(NewUsername))
                {
                    NewUserMissingUsernameAction.Invoke();
                    return;
                }
                if(string.IsNullOrWhiteSpace(NewPassword) || string.IsNullOrWhiteSpace(NewPasswordConfirmed))
                {
                    NewUserMissingPasswordAction.Invoke();
                    return;
                }
                if (!NewPassword.Equals(NewPasswordConfirmed, StringComparison.CurrentCulture))
                {
                    NewUserNoPasswordMatchAction.Invoke();
                    return;
                }
                if(SelectedNewUserRole == null)
                {
                    NewUserMissingRoleAction.Invoke();
                    return;
                }

                // Create a new user object.
                user = new User
                {
                    Id = Guid.NewGuid(),
                    Username = NewUsername,
                    Password = NewPassword,
                    Created = DateTime.Now,
                    Active = true,
                    Hidden = false,
                    RoleId = SelectedNewUserRole.Id,
                    DefaultUser = NewUserDefaultUser
                };

                // Store the user in the database.
                bool success = await App.Database.AddNewUserAsync(user);
                if (success)
                {
                    // If the new user was successfully added to the database, clear the add user fields, refresh the users list,
                    // and de-select the existing users list.
                    _users = await App.Database.GetAllUsers();
                    NewUsername = null;
                    NewPassword = null;
                    NewPasswordConfirmed = null;
                    NewUserDefaultUser = false;
                    SelectedNewUserRole = null;
                    SelectedUser = null;
                    OnPropertyChanged(nameof(Users));
                }
                else
                {
                    // Otherwise send an alert that the user was not stored in the database.
                    NewUserFailedAction.Invoke("Failed to create the new user.");
                }
            }
            catch (Exception e)
            {
                NLogHelper logger = new NLogHelper();
                logger.Error("Error adding new user.", e);
            }
        }

        /// <summary>
        /// Attempt to edit an existing user on the database.
        /// </summary>
        public async void EditUser()
        {
            try
            {
                // Check that we have a valid user to edit.
                if (SelectedUser == null)
                    return;

                // Check if we are editing the password.
                if(!string.IsNullOrWhiteSpace(SelectedUserPassword) || !string.IsNullOrWhiteSpace(SelectedUserPasswordConfirmed))
                {
                    // Check if the passwords don't match and send a callback if that is the case.
                    if(!(SelectedUserPassword ?? "").Equals(SelectedUserPasswordConfirmed ?? "", StringComparison.CurrentCulture))
                    {
                        EditUserNoPasswordMatchAction.Invoke();
                        return;
                    }

                    // Otherwise update the selected user with the new password.
                    SelectedUser.Password = SelectedUserPassword;
                }

                // Update the role.
                SelectedUser.RoleId = SelectedExistingUserRole.Id;

                // Save the user to the database.
                await App.Database.SaveUserChangesAsync(SelectedUser);

                // Refresh the users list and clear the fields.
                _users = await App.Database.GetAllUsers();
                NewUsername = null;
                NewPassword = null;
                NewPasswordConfirmed = null;
                SelectedNewUserRole = null;
                SelectedUser = null;
                OnPropertyChanged(nameof(Users));
            }
            catch (Exception e)
            {
                NLogHelper logger = new NLogHelper();
                logger.Error("Error editing user.", e);
            }
        }

        /// <summary>
        /// Set a user as inactive in the database.
        /// </summary>
        public async void DeleteUser()
        {
            try
            {
                // Check that we have a user to delete.
                if (SelectedUser == null)
                    return;

                // Set the user as inactive and update the date and time last edited.
                SelectedUser.Active = false;
                SelectedUser.LastEdited = DateTime.Now;

                // Save the user to the database.
                await App.Database.SaveUserChangesAsync(SelectedUser);

                // Refresh the users list and clear the fields.
                _users = await App.Database.GetAllUsers();
                NewUsername = null;
                NewPassword = null;
                NewPasswordConfirmed = null;
                SelectedNewUserRole = null;
                SelectedUser = null;
                OnPropertyChanged(nameof(Users));
            }
            catch (Exception e)
            {
                NLogHelper logger = new NLogHelper();
                logger.Error("Error deleting user.", e);
            }
        }

        /// <summary>
        /// Upload users.
        /// </summary>
        public async Task UploadUsers()
        {
            try
            {
                // Iterate through all the users in the list.
                var users = Users.ToList();
                foreach(var user in users)
                {
                    // Upload the user.
                    await ApiHandler.UploadLocalUser(user, SettingsViewModel.BranchIdentifier, SettingsViewModel.ApiToken);
                }
            }
            catch (Exception e)
            {
                NLogHelper logger = new NLogHelper();
                logger.Error("Error uploading users.", e);
            }
        }
    }
}
