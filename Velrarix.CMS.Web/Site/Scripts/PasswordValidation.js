// Client-side checks of the password validators (CustomValidator.ClientValidationFunction), included as a file
// by UsersITurretDataEntry.ascx and APIAccounts.ascx (not formatted). An empty box is left to the required
// field validators.

// A turret logon password: 8 to 16 characters without white space, holding at least one digit and one letter
// (the business layer's rule for logon passwords, User.CheckValidPassword).
function strongPasswordValidation(source, args) {
    args.IsValid = /^(?=\S*\d)(?=\S*[a-zA-Z])\S{8,16}$/.test(args.Value);
}

// An API account password: letters, digits, '@', '_' and '.' only (Constants.InvalidCMSApiUserPasswordMessage).
function cmsApiUserPasswordValidation(source, args) {
    args.IsValid = /^[a-zA-Z0-9@_.]+$/.test(args.Value);
}
