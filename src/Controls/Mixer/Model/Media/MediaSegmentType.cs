/*
 * Kinds of media a mixer segment can hold: audio, video or image.
 */
namespace PelreVan.Controls.Mixer.Model.Media
{
        public enum MediaSegmentType { Audio, Video, Image }
}
