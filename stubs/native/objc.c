/* Objective-C runtime stand-in: objc_msgSend and objc_msgSendSuper for Linux.
 * Both take one wide signature that covers every Messaging.cs entry point (integer and pointer
 * arguments fill a1..a10 in order, the one double arrives in d) and forward to the managed
 * dispatcher, which stores its address in objc_dispatch. */
#include <stdint.h>

typedef intptr_t (*dispatch_fn) (intptr_t self, intptr_t sel, intptr_t a1, intptr_t a2, intptr_t a3,
	intptr_t a4, intptr_t a5, intptr_t a6, intptr_t a7, intptr_t a8, intptr_t a9, intptr_t a10,
	double d, int super);

dispatch_fn objc_dispatch;

#define PARAMETERS intptr_t self, intptr_t sel, intptr_t a1, intptr_t a2, intptr_t a3, intptr_t a4, \
	intptr_t a5, intptr_t a6, intptr_t a7, intptr_t a8, intptr_t a9, intptr_t a10, double d
#define ARGUMENTS self, sel, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, d

intptr_t objc_msgSend (PARAMETERS)
{
	return objc_dispatch (ARGUMENTS, 0);
}

/* self points to {receiver, class}: the dispatcher looks the method up from that class. */
intptr_t objc_msgSendSuper (PARAMETERS)
{
	return objc_dispatch (ARGUMENTS, 1);
}
