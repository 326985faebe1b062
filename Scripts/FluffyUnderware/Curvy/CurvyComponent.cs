/*
 * Base component that runs in edit mode too, caches its Transform, forwards CurvyUtility's frame
 * time and offers virtual hooks for editor updates and initialization.
 */
using UnityEngine;
using FluffyUnderware.Curvy.Utils;

namespace FluffyUnderware.Curvy {
	[ExecuteInEditMode]
	public class CurvyComponent : MonoBehaviour {
	   
		[Label(Tooltip="Determines when to update")]
		public CurvyUpdateMethod UpdateIn;


		public delegate void CurvyComponentEvent(CurvyComponent sender);		
		
		private Transform mTransform;
		public Transform Transform {
			get {
				// Unity's bool check on objects treats a destroyed Transform as false, so the
				// cache is refilled on the next read.
				if (!mTransform)
					mTransform = transform;
				return mTransform;
			}
		}
		
		
		#region ### Properties ###

		/// <summary>
		/// Calls 'CurvyUtility.DeltaTime'
		/// </summary>
		public float DeltaTime {
			get { return CurvyUtility.DeltaTime; } 
		}
		#endregion
		
		#region ### Callbacks ###

		public virtual void EditorUpdate() {
			CurvyUtility.SetEditorTiming();
		}

		/// <summary>
		/// Used internally by the editor updater/Runtime for intialization
		/// </summary>
		public virtual bool Initialize() {
				return false;
		}

		#endregion

	}
}
