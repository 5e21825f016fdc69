/*
 * Lists three picture editor modes: profile picture, ID card and logo.
 */
namespace Objects;

public enum PictureEditorMode { ProfilePicture, IdCard ,Logo}
