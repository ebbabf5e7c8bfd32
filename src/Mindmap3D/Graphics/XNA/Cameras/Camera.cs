using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace Mindmap3D.Graphics.XNA.Cameras {
    // Represents a camera capable of movement and support for multiple camera matricies.
    public class Camera : DrawableGameComponent, ICamera {
        public Vector3 position; // Position of the camera
        public Quaternion rotation; // Camera rotation as a quarternion
        /// <summary>
        /// Read as yaw, pitch and roll in radians and applied again on every update. It is a
        /// per-update turn, not an absolute heading.
        /// </summary>
        public Vector3 direction; // Direction of the camera in euler angles

        private Vector3 target; // Target for the camera to look at (not applicable in some modes)
        private Vector3 up; // Up vector

        private Matrix projection; // Projection matrix
        private Matrix view; // View matrix

        // Matrix Properties
        public Matrix Projection { set { this.projection = value; } get { return this.projection; } }
        public Matrix View { set { this.view = value; } get { return this.view; } }

        // Position and direction
        public Vector3 Position { set { this.position = value; } get { return this.position; } }
        public Vector3 Direction { set { this.direction = value; } get { return this.direction; } }

        // Target and up vector
        public Vector3 Target { set { this.target = value; } get { return this.target; } }
        public Vector3 Up { set { this.up = value; } get { return this.up; } }

        protected float speed; // How fast the camera moves
        protected float turnSpeed; // How fast the camera turns
        private List<Matrix> savedFreemodes; // Used to store the camera states so the camera can go back into certain freemode states

        // Controls whether or not the camera is in freemode
        private bool freemode;
        /// <summary>
        /// Leaving freemode pushes the current View onto savedFreemodes. Turning it off twice in a
        /// row stores only one entry. Turning it on restores nothing.
        /// </summary>
        public bool Freemode {
            set {
                if (value) {
                    this.freemode = true;
                }
                else {
                    if (!value) {
                        if (this.freemode) {
                            this.savedFreemodes.Add(this.View);
                        }

                        this.freemode = false;
                    }
                    else {

                    }
                }
            }
            get { return this.freemode; }
        }

        // Create camera from game
        public Camera(Game game)
            : base(game) {
            // The list must exist before anything sets Freemode to false, which appends to it. The
            // camera starts in freemode.
            this.savedFreemodes = new List<Matrix>();
            this.freemode = true;
        }
    }
}
