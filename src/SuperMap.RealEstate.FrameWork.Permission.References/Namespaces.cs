// Imported by the Business files, which use nothing from them.
namespace SuperMap.RealEstate.FrameWork.Permission.Model { }
namespace SuperMap.RealEstate.FrameWork.Permission.Interface { }
