/*
 * Stand-in for the switch: a small libhidapi-hidraw.so.0 for machines that have no switch.
 * It exports the hidapi functions that src/Module1.cs imports and answers the switch's
 * protocol (written at the top of Module1.cs) from its own state. Each hid_open is the switch
 * being plugged in: it starts from its stored settings, the file SWITCH_MEMORY in the working
 * directory, or its factory settings when there is none. Build:
 *   gcc -shared -fPIC -o stubs/hidapi/libhidapi-hidraw.so.0 stubs/hidapi/hidapi.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <wchar.h>

#define VENDOR_ID 0x1209
#define PRODUCT_ID 0x4D41
#define SWITCH_MEMORY "hid_switch_memory.bin"
#define LOADER_SECONDS 3

/* The settings, in the order of status reply bytes 12-53. */
struct settings {
	unsigned char table;
	unsigned char hv;
	unsigned char jack_out[3];
	unsigned char jack_in[3];
	unsigned char buzzer_period;
	unsigned char options;
	unsigned char key_codes[32];
};

typedef struct hid_device_ {
	struct settings state;
	unsigned char reply[64];
	int reply_ready;
	int gone;
} hid_device;

static const unsigned char factory_keys[11] = { 111, 112, 113, 114, 82, 40, 111, 110, 106, 107, 108 };
static time_t loader_until;

static void factory_settings(struct settings *s)
{
	int i;
	memset(s, 0, sizeof *s);
	s->jack_out[1] = 5;
	s->jack_out[2] = 5;
	s->jack_in[1] = 5;
	s->jack_in[2] = 5;
	s->buzzer_period = 1;
	for (i = 0; i < 11; i++)
		s->key_codes[2 * i + 1] = factory_keys[i];
}

static int store(const struct settings *s)
{
	FILE *f = fopen(SWITCH_MEMORY, "wb");
	int ok;
	if (!f)
		return 1;
	ok = fwrite(s, sizeof *s, 1, f) == 1;
	return fclose(f) != 0 || !ok;
}

int hid_init(void)
{
	return 0;
}

int hid_exit(void)
{
	return 0;
}

hid_device *hid_open(unsigned short vendor_id, unsigned short product_id, const wchar_t *serial_number)
{
	hid_device *dev;
	FILE *f;
	(void)serial_number;
	if (vendor_id != VENDOR_ID || product_id != PRODUCT_ID || time(NULL) < loader_until)
		return NULL;
	dev = calloc(1, sizeof *dev);
	if (!dev)
		return NULL;
	f = fopen(SWITCH_MEMORY, "rb");
	if (!f || fread(&dev->state, sizeof dev->state, 1, f) != 1)
		factory_settings(&dev->state);
	if (f)
		fclose(f);
	return dev;
}

void hid_close(hid_device *dev)
{
	free(dev);
}

int hid_write(hid_device *dev, const unsigned char *data, size_t length)
{
	const unsigned char *arg = data + 2;
	unsigned char *r = dev->reply;
	struct settings *s = &dev->state;
	if (dev->gone || length < 2)
		return -1;
	memset(r, 0, sizeof dev->reply);
	r[0] = data[1];
	switch (data[1]) {
	case 0x01:
		r[2] = 1;
		r[3] = 4;
		memcpy(r + 4, "MAS00417", 8);
		memcpy(r + 12, s, sizeof *s);
		break;
	case 0x02:
		s->table = arg[0];
		break;
	case 0x03:
		if (arg[0] > 1)
			r[1] = 1;
		else
			memcpy(arg[0] == 0 ? s->jack_out : s->jack_in, arg + 1, 3);
		break;
	case 0x04:
		memcpy(s->key_codes, arg, 32);
		break;
	case 0x05:
		r[1] = store(s);
		break;
	case 0x06:
		factory_settings(s);
		r[1] = store(s);
		break;
	case 0x07:
		dev->gone = 1;
		loader_until = time(NULL) + LOADER_SECONDS;
		break;
	default:
		r[1] = 1;
	}
	dev->reply_ready = 1;
	return (int)length;
}

int hid_read_timeout(hid_device *dev, unsigned char *data, size_t length, int milliseconds)
{
	(void)milliseconds;
	if (!dev->reply_ready)
		return dev->gone ? -1 : 0;
	dev->reply_ready = 0;
	if (length > sizeof dev->reply)
		length = sizeof dev->reply;
	memcpy(data, dev->reply, length);
	return (int)length;
}
