using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace Mindmap3D.Graphics.XNA.Cameras {
    class BasicCamera : Camera {

        // Constructors
        public BasicCamera(Game game)
            : base(game) {
        }

        // Initializes the camera class and variables
        public override void Initialize() {
            // Basic settings
            this.Freemode = true;
            // Starts 10000 units along Z, well inside the 50000 far plane set in LoadContent.
            this.Position = new Vector3(0f, 50f, 10000);
            this.Direction = new Vector3(0f, 0f, 0f); // Keep the Z at 0, the euler angles will not work properly otherwise
            this.rotation = Quaternion.Identity;
            this.Target = new Vector3(0f, 0f, 0f);
            this.Up = Vector3.Up;

            // Initialze matrices to the identity matrix to avoid white spaces on the screen after initialization
            this.Projection = Matrix.Identity;
            this.View = Matrix.Identity;

            // Basic movement settings
            this.speed = 250;
            this.turnSpeed = 90;

            base.Initialize();
        }

        // Load the content (in this case the view and projection matrix needs to be set)
        protected override void LoadContent() {
            // Generate the perspective projection from set values
            Viewport viewport = this.GraphicsDevice.Viewport;
            float aspectRatio = (float)viewport.AspectRatio; // Aspect ratio of the screen adjusts the aspect ratio of the projection to match

            this.Projection = Matrix.CreatePerspectiveFieldOfView(
                MathHelper.ToRadians(45f), 
                aspectRatio, 
                1,
                50000 // Far render cutoff distance, objects farther than this distance from the camera will not be rendered
                );
            
            base.LoadContent();
        }

        // Update the camera
        public override void Update(GameTime timer) {
            if (this.Freemode) {
            }
            
            // Create a rotation based on the euler angle
            rotation *= Quaternion.CreateFromYawPitchRoll(direction.X, direction.Y, direction.Z);

            // The view is the inverse of the camera's world transform. Example: with identity
            // rotation and Position (0, 50, 10000), the scene shifts by (0, -50, -10000).
            this.View = Matrix.Invert(Matrix.CreateFromQuaternion(rotation) * Matrix.CreateTranslation(Position));

            base.Update(timer);
        }

        // Draw the camera
        public override void Draw(GameTime timer) {
            if (this.Visible) {

            }

            base.Draw(timer);
        }
    }
}
