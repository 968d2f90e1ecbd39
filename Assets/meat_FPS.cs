using UnityEngine;

//Require the character controller component for our object
//So that this script can use the methods and properties of the character controller component
[RequireComponent (typeof (CharacterController))]
public class meat_FPS : MonoBehaviour
{
    /// <summary>
    /// Horizontal speed in units per second while grounded; runSpeed replaces it while "Run" is
    /// held or toggled on.
    /// </summary>
    public float walkSpeed = 6.0f;
    public float runSpeed = 11.0f;

    public bool toggleRun = false;

    public bool limitDiagonalSpeed = true;

    public float jumpSpeed = 8.0f;
    public float gravity = 20.0f;

    /// <summary>
    /// A landing this many units below the point where falling began triggers FallingDamageAlert.
    /// </summary>
    public float fallingDamageThreshold = 10.0f;

    public Vector3 moveDirection = Vector3.zero;
    private bool grounded = false;
    private CharacterController controller;
    private Transform myTransform;
    private float speed;
    private RaycastHit hit;
    private float fallStartLevel;
    private bool falling;
    public bool slideWhenOverSlopeLimit = false;
    public bool slideOnTaggedObjects = false;
    public float slideSpeed = 24.0f;
    private float slideLimit;
    private float rayDistance;
    private Vector3 contactPoint;
    private bool playerControl = false;
    /// <summary>
    /// Constant downward push applied while grounded so the controller keeps contact when walking
    /// down inclines.
    /// </summary>
    public float antiBumpFactor = 0.75f;
    /// <summary>
    /// Number of physics steps the jump button must be released, while grounded, before another
    /// jump is accepted.
    /// </summary>
    public int antiBunnyHopFactor = 1;
    private int jumpTimer;
    public GameObject currentDetonator;
    public GameObject wallObject;
    public Vector3 wallObjectNormal = Vector3.zero;
    /// <summary>
    /// Time.time of the last wall jump; wall jumps are spaced at least 0.6 seconds apart.
    /// </summary>
    public float lastJumpTimer = 0;
    public bool TackleMode = false;
    private float explosionTimer;
    public bool airControl;

void Start()
   {
      controller = GetComponent<CharacterController>();
      myTransform = transform;
      speed = walkSpeed;
      // Half the height plus the radius reaches just past the capsule's bottom, so the ray only
      // hits ground directly underfoot.
      rayDistance = controller.height * .5f + controller.radius;
      // Slightly under the controller's slope limit, so surfaces the controller would refuse to
      // climb count as slide surfaces.
      slideLimit = controller.slopeLimit - .1f;
      jumpTimer = antiBunnyHopFactor;
      
      //Lock ze cursor in place.
      Screen.lockCursor = true;
   }

/// <summary>
/// Movement runs in FixedUpdate; moveDirection keeps its y between steps so gravity builds up over
/// the course of a fall.
/// </summary>
void FixedUpdate()
   {
      float inputX = Input.GetAxis("Horizontal");
      float inputY = Input.GetAxis("Vertical");
      // If both horizontal and vertical are used simultaneously, limit speed (if allowed), so the total doesn't exceed normal move speed
      float inputModifyFactor = (inputX != 0.0f && inputY != 0.0f && limitDiagonalSpeed)? .7071f : 1.0f;

      if (grounded) {
         bool sliding = false;
         // See if surface immediately below should be slid down. We use this normally rather than a ControllerColliderHit point,
         // because that interferes with step climbing amongst other annoyances
         if (Physics.Raycast(myTransform.position, -Vector3.up, out hit, rayDistance)) {
            if (Vector3.Angle(hit.normal, Vector3.up) > slideLimit)
               sliding = true;
         }
         // However, just raycasting straight down from the center can fail when on steep slopes
         // So if the above raycast didn't catch anything, raycast down from the stored ControllerColliderHit point instead
         else {
            // Starts one unit above the last contact point so the ray begins outside the surface
            // it is meant to hit.
            Physics.Raycast(contactPoint + Vector3.up, -Vector3.up, out hit);
            if (Vector3.Angle(hit.normal, Vector3.up) > slideLimit)
               sliding = true;
         }

         // If we were falling, and we fell a vertical distance greater than the threshold, run a falling damage routine
         if (falling) {
            falling = false;
            if (myTransform.position.y < fallStartLevel - fallingDamageThreshold)
               FallingDamageAlert (fallStartLevel - myTransform.position.y);
               
               }

         // If running isn't on a toggle, then use the appropriate speed depending on whether the run button is down
         if (!toggleRun)
            speed = Input.GetButton("Run")? runSpeed : walkSpeed;

         // If sliding (and it's allowed), or if we're on an object tagged "Slide", get a vector pointing down the slope we're on
         if ( (sliding && slideWhenOverSlopeLimit) || (slideOnTaggedObjects && hit.collider.tag == "Slide") ) {
            Vector3 hitNormal = hit.normal;
            // Flipping the normal's y gives a vector that points downhill; OrthoNormalize below
            // makes it perpendicular to the normal and unit length.
            moveDirection = new Vector3(hitNormal.x, -hitNormal.y, hitNormal.z);
            Vector3 inputDirection = new Vector3(inputX * inputModifyFactor, -antiBumpFactor, inputY * inputModifyFactor);
            inputDirection = myTransform.TransformDirection(inputDirection) * speed;
            Vector3.OrthoNormalize (ref hitNormal, ref moveDirection);
            moveDirection *= slideSpeed;
            moveDirection += inputDirection;
         }
         // Otherwise recalculate moveDirection directly from axes, adding a bit of -y to avoid bumping down inclines
         else {
            moveDirection = new Vector3(inputX * inputModifyFactor, -antiBumpFactor, inputY * inputModifyFactor);
            moveDirection = myTransform.TransformDirection(moveDirection) * speed;
            // Air control applies only after walking normally on ground, so sliding off a slope
            // does not give steering in the air.
            playerControl = true;
         }

         // Jump! But only if the jump button has been released and player has been grounded for a given number of frames
         if (!Input.GetButton("Jump"))
            jumpTimer++;
      
            else if (jumpTimer >= antiBunnyHopFactor) {
            // wallObject is the last thing the controller touched; it is null until the first
            // collision, so this check relies on one having happened.
            if (controller.collisionFlags == CollisionFlags.Below && wallObject.CompareTag("launchpad")) {
               moveDirection.y = jumpSpeed * 2;  // New Jump Speed.
               jumpTimer = 0;
            }
            else {     
               moveDirection.y = jumpSpeed;
               jumpTimer = 0;
            
            }
         }
         if (controller.collisionFlags == CollisionFlags.Below && wallObject.CompareTag("fallingblock")) {
            wallObject.rigidbody.useGravity = true;
            }
      }
      else {
         // If we stepped over a cliff or something, set the height at which we started falling
         if (!falling) {
            falling = true;
            fallStartLevel = myTransform.position.y;
            }
            
         // If air control is allowed, check movement but don't touch the y component
         if (airControl && playerControl) {
            moveDirection.x = inputX * speed * inputModifyFactor;
            moveDirection.z = inputY * speed * inputModifyFactor;
            moveDirection = myTransform.TransformDirection(moveDirection);
         }
         
         // Wall jump: in the air, touching only sides, at most once per 0.6 s, and only against
         // objects tagged "WallJump".
         if (controller.collisionFlags == CollisionFlags.Sides && Input.GetButton ("Jump") && Time.time - lastJumpTimer >= .6f && wallObject.CompareTag("WallJump")) {
            moveDirection.y = jumpSpeed;
            lastJumpTimer = Time.time;
         }
      }
      
      //tackleMode explosion.
      if (TackleMode) {
         if (wallObject != null) {
            // A detonator spawns at most once per second while touching layer 8 in tackle mode.
            if (wallObject.layer == 8 && Time.time - explosionTimer >= 1.0f ) {
               explosionTimer = Time.time;
               Instantiate (currentDetonator, transform.position, Quaternion.identity);
            }
         }
      }
      
      // Apply gravity
      moveDirection.y -= gravity * Time.deltaTime;
      
      // Move the controller, and set grounded true or false depending on whether we're standing on something
      grounded = ((controller.Move(moveDirection * Time.deltaTime) & CollisionFlags.CollidedBelow) != 0);
   }

void Update(){
      //If we are toggling run and we are grounded, toggle run
      if(toggleRun && grounded && Input.GetButtonDown("Run"))
            speed = (speed == walkSpeed? runSpeed : walkSpeed);
      
      if (Input.GetButtonDown("Tackle")) {
         TackleMode = !TackleMode;
         if (!TackleMode) {
         animation.CrossFade("TackleOut");
         }
         else {
            animation.CrossFade("TackleIn");
         }
      }
   }

// Store point that we're in contact with for use in FixedUpdate if needed
void OnControllerColliderHit(ControllerColliderHit hit) {
      // Kept for the fallback slope raycast and for the tag checks in FixedUpdate.
      contactPoint = hit.point;
      wallObjectNormal = hit.normal;
      wallObject = hit.gameObject;
      
   }

void FallingDamageAlert (float fallDistance){
      print ("Ouch! Fell " + fallDistance + " units!");   
   }
}
