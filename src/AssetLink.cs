using System;
using Dravorix;
using Math = System.Math;

#pragma warning disable 1591

namespace Dravorix
{
	public class AssetLink
	{
		protected UGUID guid;

		public AssetLink()
		{
			guid = new UGUID();
		}

		public AssetLink(string path)
		{
			guid = FileSystem.GetGUID(path);
		}

		public UGUID GUID
		{
			get { return guid; }
		}

		public string AbsolutePath
		{
			get { return FileSystem.GetAbsolutePath(guid); }
		}

		public string Path
		{
			get { return FileSystem.GetVirtualPath(guid); }
		}

		/// <summary>
		/// Always the opposite of IsFileExist; both make a fresh FileSystem query.
		/// </summary>
		public bool IsNull
		{
			get { return !FileSystem.IsFileExist(guid); }
		}

		public bool IsFileExist
		{
			get { return FileSystem.IsFileExist(guid); }
		}
	}

	public class AssetLinkNode : AssetLink
	{
		public AssetLinkNode()
		{}
		public AssetLinkNode(string path) : base(path)
		{}

		public Node Load()
		{
			return World.LoadNode("guid://" + guid.GetString());
		}

		public Node Load(dmat4 transform)
		{
			var node = World.LoadNode("guid://" + guid.GetString());
			node.Transform = transform;
			return node;
		}

		/// <summary>
		/// The rotation defaults to the default quat value and is passed to SetRotation unchanged.
		/// </summary>
		public Node Load(dvec3 position, quat rotation = new quat())
		{
			var node = World.LoadNode("guid://" + guid.GetString());
			node.Position = position;
			node.SetRotation(rotation);
			return node;
		}
	}
}
