/*
 * Lists the kinds of tracking service a tracker can be set to use.
 */
namespace PelreVan.tracking {
	public enum TrackingType {WebTrends, Atlas, Generic}
}
