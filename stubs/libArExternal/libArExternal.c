/*
 * STAND-IN for the vendor's native library libArExternal.dll and for the fiscal cash register (ÖKC) behind it.
 * Neither can be had here. This file is not the vendor's code: it is written from what ZenveNix's controller
 * (GMP3_Operations.cs) calls, and exports only those functions, with the controller's signatures.
 *
 * Library part (real work): the list of registered terminals, their status, the device list, BMP to printer data.
 * Device part (a plain stand-in): one register a terminal, keeping just the state that the controller reads back:
 * tables, the open receipt, the day's counters, the Z history, PLU sale records and the electronic journal (EJ).
 * The state lives in the folder named by AR_EXTERNAL_DIR (else the current folder):
 *   <terminal>.dat  the register's state     <terminal>.ej   the journal, a line an entry
 *   <terminal>.prn  the paper (printed lines) <terminal>.lcd  the customer display
 * Every answer is [{"response":"OK","status":0,...}], a refusal [{"response":"<message>","status":1}].
 * Units: money in kuruş, sale quantity in 1/10000, PLU sale quantity in 1/1000, VAT and adjustment rates x100,
 * currency rates x10000; report dates DDMMYY, times HHMM; receipt details answer the date as YYMMDD.
 */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

enum {
	P_RECEIPT_ITEM, P_PAYMENT_ITEM, P_RECEIPT_ADJUSTMENT, P_RECEIPT_VOID, P_RECEIPT_SUBTOTAL, P_VOID_ITEM,
	P_INFO_RECEIPT, P_RECEIPT_ITEMS, BEGIN_SALE_RECEIPT, SALE_RECEIPT_STATUS, P_Z_REPORT, P_REPORT, P_EJ_REPORT,
	P_FISCAL_MEMORY_REPORT, P_VAT_VALUE, P_SECTION_TABLE, P_PLU_TABLE, P_HEADER_TABLE, P_ADJUSTMENT,
	P_CURRENCY_TABLE, P_RECEIPT_LIMIT, P_SETTINGS_CASHIER, P_SETTINGS_DATETIME, G_VAT_TABLE, G_SECTION_TABLE,
	G_PLU_TABLE, G_HEADER_TABLE, G_ADJUSTMENT, G_CURRENCY, G_RECEIPT_LIMIT, G_SETTINGS_CASHIER,
	G_SETTINGS_DATETIME, G_SOFTWARE_VERSION, G_FISCAL_DATA, S_ADMIN_PASSWORD, L_CASHIER, L_ADMIN, L_SERVICE,
	S_RECEIPT_DETAILS, P_PHARMACY_ITEM, P_INFO_LINES, P_BARCODE, G_SECTIONS_TABLE, G_VATS_TABLE, B_BATCH_CLOSE,
	P_LCD_TEXT, O_DRAWER, F_PRINTER_PAPER, P_MERCHANT_LOGO
};
enum {
	O_CURRENT_DAILY_DATA = 11, O_OLD_DAILY_DATA = 12, O_PLU_SALE_RECORD = 15, O_OLD_DAILY_RESULT = 16,
	O_EJ_DETAILS = 17, O_EJ_QUERY = 18, O_EJ_LINE = 19, O_CURRENT_RECEIPT_NO = 20, O_CURRENT_Z_INDEX = 21,
	O_ACTIVE_CASHIER = 22
};
enum { OPEN = 3, IN_PAYMENT = 4, CLOSED = 1, VOIDED = 5 };
enum { EJ_Z = 2, EJ_SALE = 3, EJ_INFO = 4 };

/* The structs that the controller marshals (Pack = 1). */
#pragma pack(push, 1)
typedef struct { char descr[24]; int32_t qty, price, section, plu; } ItemIn;
typedef struct { int32_t count; ItemIn items[30]; } ItemsIn;
typedef struct { char descr[16]; int32_t amount, type, index, id; } PaymentIn;
typedef struct { char descr[16]; int32_t amount, type, index, mode; } AdjustIn;
typedef struct { char p1[16], p2[16], p4[16]; int32_t type, p3, p5; } InfoReceiptIn;
typedef struct { int32_t type, p1, p2, p3, p4; } ParamsIn;
typedef struct { int32_t type, mode, p1, p2, p3, p4; } EjReportIn;
typedef struct { int32_t id, rate; } VatIn;
typedef struct { char descr[16]; int32_t id, price, vat, limit; } SectionIn;
typedef struct { char descr[16]; int32_t id, price, section, unit; char barcode[16]; } PluIn;
typedef struct { char descr[32]; int32_t line, style; } HeaderIn;
typedef struct { char descr[16]; int32_t type, value; } AdjustmentIn;
typedef struct { char descr[16]; int32_t id, rate; } CurrencyIn;
typedef struct { char descr[16]; int32_t id; char password[4]; int32_t status; } CashierIn;
typedef struct { int32_t id; char password[6]; } LoginIn;
typedef struct { int32_t amount; char tckn[11]; } PharmacyIn;
typedef struct { int32_t style, location, length; char text[128]; } InfoLinesIn;
typedef struct { int32_t type; char barcode[16]; } BarcodeIn;
typedef struct { int32_t lcd, mode; char title[16], text[32]; } LcdIn;
typedef struct { int32_t status, location, width, height; unsigned char data[1800]; } LogoIn;
#pragma pack(pop)

#define MAX_TERMINALS 16
#define MAX_PLUS 200
#define MAX_ITEMS 100
#define MAX_LINES 160
#define MAX_Z 200
#define NAME 33

typedef struct { int set, price, vat, limit; char name[NAME]; } Section;
typedef struct { int set, id, price, section, unit; char name[NAME], barcode[NAME]; } Plu;
typedef struct { int set, value, style; char name[NAME]; } Entry; /* header line, adjustment, currency */
typedef struct { int set, status; char name[NAME], password[8]; } Cashier;
typedef struct { char name[NAME]; int qty, price, section, plu, vat, discount, surcharge; } Item;

typedef struct {
	int id, status, no, z_no, date, time, paid, cancel_count, cancel_total, pharmacy_count, pharmacy_total;
	int item_count, line_count;
	int pay_cash, pay_card, pay_credit, pay_currency, currency_total[6], currency_local[6];
	Item items[MAX_ITEMS];
	char lines[MAX_LINES][64];
} Receipt;

typedef struct {
	int z_no, receipt_no, date, time;
	int surcharge_qty, discount_qty, cancel_qty, fiscal_num, sale_num, void_num, invoice_num, food_num, parking_num;
	int section_amount[12], section_qty[12];
	int surcharge_total, discount_total, cash_total, credit_total, card_total, currency_total[6], currency_local[6];
	int void_total, cancel_total, invoice_total, food_total, vat_total[8], vat_rate[8], vat_vat[8];
	int z_total, z_vat, cumulative_total, cumulative_vat;
	int cash_num, credit_num, card_num, pharmacy_num, advance_num, tahsilat_num;
	int pharmacy_total, advance_total, tahsilat_total;
	char section_name[12][NAME], currency_name[6][NAME];
} Day;

typedef struct { int plu, qty, amount; } PluSale;

typedef struct {
	int magic;
	int vat[8], vat_set[8];
	Section sections[12];
	Plu plus[MAX_PLUS];
	Entry headers[12], adjustments[8], currencies[6];
	Cashier cashiers[10];
	int receipt_limit, active_cashier, admin_password, last_receipt_id;
	long clock_offset;
	int cumulative_total, cumulative_vat;
	LogoIn logo;
	Receipt receipt;
	Day day;
	PluSale plu_sales[MAX_PLUS];
	int plu_sale_count, z_count;
	Day history[MAX_Z];
} State;

typedef struct { int kind, z, no, date, time; char text[64]; } EjLine;

typedef struct {
	char name[32];
	State *st;
	EjLine *ej;
	int ej_count, ej_cap;
} Terminal;

static Terminal terminals[MAX_TERMINALS];
static int terminal_count;
#define STATE_MAGIC (0x41520000 + (int)sizeof(State) % 0xFFFF)

/* ---------- files ---------- */

static void path(char *out, size_t n, const Terminal *t, const char *ext)
{
	const char *dir = getenv("AR_EXTERNAL_DIR");
	snprintf(out, n, "%s/%s.%s", dir && *dir ? dir : ".", t->name, ext);
}

static void save(Terminal *t)
{
	char p[512];
	path(p, sizeof p, t, "dat");
	FILE *f = fopen(p, "wb");
	if (f) { fwrite(t->st, sizeof(State), 1, f); fclose(f); }
}

static void paper_write(Terminal *t, const char *ext, const char *mode, const char *text)
{
	char p[512];
	path(p, sizeof p, t, ext);
	FILE *f = fopen(p, mode);
	if (f) { fputs(text, f); fputc('\n', f); fclose(f); }
}

static void ej_add(Terminal *t, int kind, int z, int no, int date, int time_, const char *text)
{
	if (t->ej_count == t->ej_cap) {
		t->ej_cap = t->ej_cap ? t->ej_cap * 2 : 256;
		t->ej = realloc(t->ej, t->ej_cap * sizeof(EjLine));
	}
	EjLine *l = &t->ej[t->ej_count++];
	l->kind = kind; l->z = z; l->no = no; l->date = date; l->time = time_;
	snprintf(l->text, sizeof l->text, "%s", text);
}

/* A printed line: on paper; with kind != 0 also in the journal. */
static void print(Terminal *t, int kind, int z, int no, int date, int time_, const char *fmt, ...)
{
	char text[512];
	va_list ap;
	va_start(ap, fmt);
	vsnprintf(text, sizeof text, fmt, ap);
	va_end(ap);
	for (char *c = text; *c; c++)
		if ((unsigned char)*c < 0x20) *c = ' ';
	paper_write(t, "prn", "a", text);
	if (kind) {
		char p[512];
		ej_add(t, kind, z, no, date, time_, text);
		path(p, sizeof p, t, "ej");
		FILE *f = fopen(p, "a");
		if (f) { fprintf(f, "%d %d %d %d %d %s\n", kind, z, no, date, time_, t->ej[t->ej_count - 1].text); fclose(f); }
	}
}

static void new_register(State *s)
{
	memset(s, 0, sizeof *s);
	s->magic = STATE_MAGIC;
	int rates[3] = { 100, 1000, 2000 };
	for (int i = 0; i < 3; i++) {
		s->vat[i] = rates[i]; s->vat_set[i] = 1;
		s->sections[i].set = 1; s->sections[i].vat = i + 1;
		snprintf(s->sections[i].name, NAME, "KISIM %d", i + 1);
	}
	s->day.z_no = 1;
}

static void load(Terminal *t)
{
	char p[512], line[256];
	t->st = malloc(sizeof(State));
	path(p, sizeof p, t, "dat");
	FILE *f = fopen(p, "rb");
	if (!f || fread(t->st, sizeof(State), 1, f) != 1 || t->st->magic != STATE_MAGIC) new_register(t->st);
	if (f) fclose(f);
	path(p, sizeof p, t, "ej");
	f = fopen(p, "r");
	while (f && fgets(line, sizeof line, f)) {
		int kind, z, no, date, time_, n = 0;
		line[strcspn(line, "\n")] = 0;
		if (sscanf(line, "%d %d %d %d %d %n", &kind, &z, &no, &date, &time_, &n) == 5)
			ej_add(t, kind, z, no, date, time_, line + n);
	}
	if (f) fclose(f);
}

/* ---------- library part ---------- */

typedef void (*ProgressCallback)(const char *from, const char *str);
typedef void (*OnReadyCallback)(const char *from, int32_t signalType);

/* Registration answers at once, so the stand-in never calls back (the controller does not keep its progress
   delegate alive after Start_Comm either). */
void AR_External_SetCallBack(ProgressCallback f, OnReadyCallback readyf)
{
	(void)f;
	(void)readyf;
}

void AR_External_OpenConnection(void) {}

const char *AR_External_getAPIversion(void) { return "libArExternal stand-in 1.0"; }

static Terminal *find(const char *name)
{
	for (int i = 0; name && i < terminal_count; i++)
		if (strcmp(terminals[i].name, name) == 0) return &terminals[i];
	return NULL;
}

/* Calls add (1) or remove (0) for each name of the "terminals" array of the controller's JSON. */
static int each_terminal(const char *json, int add)
{
	const char *p = json ? strstr(json, "\"terminals\"") : NULL;
	if (!p || !(p = strchr(p, '['))) return 1;
	const char *end = strchr(p, ']');
	while ((p = strchr(p + 1, '"')) && end && p < end) {
		const char *q = strchr(p + 1, '"');
		size_t n = q ? (size_t)(q - p - 1) : 0;
		char name[32];
		if (!q || n == 0 || n >= sizeof name) return 1;
		memcpy(name, p + 1, n); name[n] = 0;
		p = q;
		if (strspn(name, "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789_-") != n) continue;
		Terminal *t = find(name);
		if (add && !t && terminal_count < MAX_TERMINALS) {
			t = &terminals[terminal_count++];
			memset(t, 0, sizeof *t);
			strcpy(t->name, name);
			load(t);
		} else if (!add && t) {
			free(t->st); free(t->ej);
			*t = terminals[--terminal_count];
		}
	}
	return 0;
}

int AR_External_RegisterDevices(const char *data) { return each_terminal(data, 1); }
int AR_External_InsertDevices(const char *data) { return each_terminal(data, 1); }
int AR_External_RemoveDevices(const char *data) { return each_terminal(data, 0); }

int AR_External_GetDeviceStatus(const char *terminalNo) { return find(terminalNo) ? 4 : 0; }

int AR_External_GetDeviceList(char *data, int statusType)
{
	(void)statusType;
	if (!data) return 1;
	int n = sprintf(data, "[{\"devices\":[");
	for (int i = 0; i < terminal_count; i++) n += sprintf(data + n, "%s\"%s\"", i ? "," : "", terminals[i].name);
	sprintf(data + n, "]}]");
	return 0;
}

static uint32_t rd32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }

/* An uncompressed BMP file image (1, 24 or 32 bits) to printer data: 1 bit a pixel, rows top down,
   (width+7)/8 bytes a row, bit 7 leftmost, a dark pixel 1. */
uint16_t AR_External_bmpToData(const unsigned char *bmp, unsigned char *out, uint16_t *xSize, uint16_t *ySize,
                               uint64_t *totalSize)
{
	if (!bmp || !out || !xSize || !ySize || !totalSize) return 1;
	*xSize = *ySize = 0;
	*totalSize = 0;
	if (bmp[0] != 'B' || bmp[1] != 'M' || rd32(bmp + 14) < 40) return 1;
	uint32_t size = rd32(bmp + 2), offset = rd32(bmp + 10), compression = rd32(bmp + 30);
	int32_t width = (int32_t)rd32(bmp + 18), height = (int32_t)rd32(bmp + 22);
	int bits = bmp[28] | bmp[29] << 8, topDown = height < 0;
	if (topDown) height = -height;
	if (width <= 0 || height <= 0 || width > 65535 || height > 65535) return 1;
	if (!(bits == 1 || bits == 24 || bits == 32) || !(compression == 0 || (compression == 3 && bits == 32))) return 1;
	uint32_t stride = ((uint32_t)width * bits + 31) / 32 * 4, rowBytes = (width + 7) / 8;
	if ((uint64_t)offset + (uint64_t)stride * height > size) return 1;
	const unsigned char *palette = bmp + 14 + rd32(bmp + 14);
	memset(out, 0, (size_t)rowBytes * height);
	for (int r = 0; r < height; r++) {
		const unsigned char *row = bmp + offset + (size_t)stride * (topDown ? r : height - 1 - r);
		for (int c = 0; c < width; c++) {
			const unsigned char *bgr = bits == 1 ? palette + 4 * ((row[c >> 3] >> (7 - (c & 7))) & 1) : row + c * (bits / 8);
			if (bgr[2] * 299 + bgr[1] * 587 + bgr[0] * 114 < 128000) out[(size_t)r * rowBytes + (c >> 3)] |= 0x80 >> (c & 7);
		}
	}
	*xSize = (uint16_t)width;
	*ySize = (uint16_t)height;
	*totalSize = (uint64_t)rowBytes * height;
	return 0;
}

/* ---------- answers ---------- */

typedef struct { char *p; int cap, len; } Out;

static void put(Out *o, const char *fmt, ...)
{
	if (!o->p || o->len >= o->cap - 1) return;
	va_list ap;
	va_start(ap, fmt);
	int n = vsnprintf(o->p + o->len, o->cap - o->len, fmt, ap);
	va_end(ap);
	if (n > 0) o->len = o->len + n < o->cap ? o->len + n : o->cap - 1;
}

static void put_string(Out *o, const char *s)
{
	put(o, "\"");
	for (; *s; s++) {
		if (*s == '"' || *s == '\\') put(o, "\\%c", *s);
		else if ((unsigned char)*s < 0x20) put(o, " ");
		else put(o, "%c", *s);
	}
	put(o, "\"");
}

static void ok(Out *o) { put(o, "[{\"response\":\"OK\",\"status\":0"); }
static void end(Out *o) { put(o, "}]"); }
static void kv(Out *o, const char *key, int value) { put(o, ",\"%s\":%d", key, value); }
static void ks(Out *o, const char *key, const char *value) { put(o, ",\"%s\":", key); put_string(o, value); }
static int refuse(Out *o, const char *message) { put(o, "[{\"response\":"); put_string(o, message); put(o, ",\"status\":1}]"); return 1; }
static int done(Out *o) { ok(o); end(o); return 0; }

static void ka(Out *o, const char *key, const int *values, int n)
{
	put(o, ",\"%s\":[", key);
	for (int i = 0; i < n; i++) put(o, "%s%d", i ? "," : "", values[i]);
	put(o, "]");
}

static void kn(Out *o, const char *key, char names[][NAME], int n)
{
	put(o, ",\"%s\":[", key);
	for (int i = 0; i < n; i++) { if (i) put(o, ","); put_string(o, names[i]); }
	put(o, "]");
}

/* ---------- the register ---------- */

/* A fixed-length field of the controller (space or NUL padded) as a C string, without a cut UTF-8 character. */
static char *text(char *out, const char *field, int n)
{
	int len = n < NAME - 1 ? n : NAME - 1;
	memcpy(out, field, len);
	out[len] = 0;
	len = strnlen(out, len);
	while (len > 0 && out[len - 1] == ' ') len--;
	int start = len;
	while (start > 0 && ((unsigned char)out[start - 1] & 0xC0) == 0x80) start--;
	if (start > 0 && (unsigned char)out[start - 1] >= 0xC0) {
		int lead = (unsigned char)out[start - 1], need = lead >= 0xF0 ? 4 : lead >= 0xE0 ? 3 : 2;
		if (len - start + 1 < need) len = start - 1;
	}
	out[len] = 0;
	return out;
}

static const char *tl(int kurus)
{
	static char buffers[8][24];
	static int next;
	char *b = buffers[next++ % 8];
	snprintf(b, 24, "%s%d,%02d", kurus < 0 ? "-" : "", abs(kurus) / 100, abs(kurus) % 100);
	return b;
}

/* YYMMDD and HHMM as printed: DD.MM.20YY HH:MM */
static const char *stamp(int yymmdd, int hhmm)
{
	static char buffers[4][40];
	static int next;
	char *b = buffers[next++ % 4];
	snprintf(b, 40, "%02d.%02d.20%02d %02d:%02d", yymmdd % 100, yymmdd / 100 % 100, yymmdd / 10000, hhmm / 100, hhmm % 100);
	return b;
}

static void clock_now(const State *s, int *yymmdd, int *hhmm)
{
	time_t now = time(NULL) + s->clock_offset;
	struct tm tm;
	localtime_r(&now, &tm);
	*yymmdd = tm.tm_year % 100 * 10000 + (tm.tm_mon + 1) * 100 + tm.tm_mday;
	*hhmm = tm.tm_hour * 100 + tm.tm_min;
}

/* DDMMYY <-> YYMMDD */
static int swap_date(int date) { return date % 100 * 10000 + date / 100 % 100 * 100 + date / 10000; }

static int item_amount(const Item *i) { return (int)(((int64_t)i->qty * i->price + 5000) / 10000); }
static int item_net(const Item *i) { return item_amount(i) - i->discount + i->surcharge; }
static int vat_of(int amount, int rate) { return (int)(((int64_t)amount * rate + (10000 + rate) / 2) / (10000 + rate)); }

static int receipt_total(const Receipt *r)
{
	int total = 0;
	for (int i = 0; i < r->item_count; i++) total += item_net(&r->items[i]);
	return total;
}

static int receipt_vat(const State *s, const Receipt *r)
{
	int vat = 0;
	for (int i = 0; i < r->item_count; i++) vat += vat_of(item_net(&r->items[i]), s->vat[r->items[i].vat - 1]);
	return vat;
}

static void receipt_line(Receipt *r, const char *fmt, ...)
{
	if (r->line_count == MAX_LINES) return;
	va_list ap;
	va_start(ap, fmt);
	vsnprintf(r->lines[r->line_count++], 64, fmt, ap);
	va_end(ap);
}

static Plu *find_plu(State *s, int id)
{
	for (int i = 0; i < MAX_PLUS; i++)
		if (s->plus[i].set && s->plus[i].id == id) return &s->plus[i];
	return NULL;
}

/* The index of a PLU's sale record, or plu_sale_count when it has none yet. */
static int plu_sale_index(const State *s, int plu)
{
	int k = 0;
	while (k < s->plu_sale_count && s->plu_sales[k].plu != plu) k++;
	return k;
}

static int is_open(const State *s) { return s->receipt.status == OPEN || s->receipt.status == IN_PAYMENT; }

/* An item as the register takes it: a PLU fills in its missing name, price and section. NULL or a refusal. */
static const char *make_item(State *s, const ItemIn *in, Item *item)
{
	memset(item, 0, sizeof *item);
	text(item->name, in->descr, sizeof in->descr);
	item->qty = in->qty; item->price = in->price; item->section = in->section; item->plu = in->plu;
	if (in->plu) {
		Plu *p = find_plu(s, in->plu);
		if (!p) return "PLU tanımlı değil.";
		if (!item->name[0]) strcpy(item->name, p->name);
		if (!item->price) item->price = p->price;
		if (!item->section) item->section = p->section;
	}
	if (item->section < 1 || item->section > 12 || !s->sections[item->section - 1].set) return "Kısım tanımlı değil.";
	if (!item->price) item->price = s->sections[item->section - 1].price;
	if (!item->name[0]) strcpy(item->name, s->sections[item->section - 1].name);
	if (item->qty <= 0 || item->price <= 0) return "Miktar veya fiyat hatalı.";
	item->vat = s->sections[item->section - 1].vat;
	return NULL;
}

static int sell(State *s, Out *o, const ItemIn *in, int count)
{
	Receipt *r = &s->receipt;
	Item items[30];
	int total = receipt_total(r);
	if (!is_open(s)) return refuse(o, "Açık fiş yok.");
	if (count < 1 || count > 30 || r->item_count + count > MAX_ITEMS) return refuse(o, "Kalem sayısı hatalı.");
	for (int i = 0; i < count; i++) {
		const char *error = make_item(s, &in[i], &items[i]);
		if (error) return refuse(o, error);
		total += item_amount(&items[i]);
	}
	if (s->receipt_limit > 0 && total > s->receipt_limit) return refuse(o, "Fiş limiti aşıldı.");
	for (int i = 0; i < count; i++) {
		Item *item = &r->items[r->item_count++];
		*item = items[i];
		if (item->qty != 10000) receipt_line(r, "  %d,%03d x %s", item->qty / 10000, item->qty % 10000 / 10, tl(item->price));
		receipt_line(r, "%-24s %%%d *%s", item->name, s->vat[item->vat - 1] / 100, tl(item_amount(item)));
	}
	return done(o);
}

static void print_logo(Terminal *t, int date, int time_)
{
	LogoIn *logo = &t->st->logo;
	int rowBytes = (logo->width + 7) / 8;
	if (!logo->status || logo->width <= 0 || logo->width > 384 || rowBytes * logo->height > 1800) return;
	for (int y = 0; y < logo->height; y++) {
		char row[385];
		for (int x = 0; x < logo->width; x++) row[x] = logo->data[y * rowBytes + x / 8] & (0x80 >> (x % 8)) ? '#' : ' ';
		row[logo->width] = 0;
		print(t, 0, 0, 0, date, time_, "%s", row);
	}
}

/* A closed or voided receipt: onto the day's counters, the paper and the journal. */
static void finish_receipt(Terminal *t, int status)
{
	State *s = t->st;
	Receipt *r = &s->receipt;
	Day *d = &s->day;
	int total = receipt_total(r), vat = receipt_vat(s, r), date, time_;
	clock_now(s, &date, &time_);
	r->status = status;
	r->date = date; r->time = time_;
	d->receipt_no = r->no;
	d->fiscal_num++;
	d->cancel_qty += r->cancel_count;
	d->cancel_total += r->cancel_total;
	if (status == VOIDED) {
		d->void_num++;
		d->void_total += total;
	} else {
		d->sale_num++;
		for (int i = 0; i < r->item_count; i++) {
			Item *item = &r->items[i];
			int net = item_net(item);
			d->section_amount[item->section - 1] += net;
			d->section_qty[item->section - 1]++;
			d->vat_total[item->vat - 1] += net;
			d->vat_vat[item->vat - 1] += vat_of(net, s->vat[item->vat - 1]);
			if (item->discount) { d->discount_qty++; d->discount_total += item->discount; }
			if (item->surcharge) { d->surcharge_qty++; d->surcharge_total += item->surcharge; }
			if (item->plu) {
				int k = plu_sale_index(s, item->plu);
				if (k == MAX_PLUS) continue;
				if (k == s->plu_sale_count) s->plu_sales[s->plu_sale_count++] = (PluSale){ item->plu, 0, 0 };
				s->plu_sales[k].qty += item->qty / 10;
				s->plu_sales[k].amount += net;
			}
		}
		d->z_total += total; d->z_vat += vat;
		d->cash_total += r->pay_cash; d->cash_num += r->pay_cash > 0;
		d->card_total += r->pay_card; d->card_num += r->pay_card > 0;
		d->credit_total += r->pay_credit; d->credit_num += r->pay_credit > 0;
		for (int i = 0; i < 6; i++) { d->currency_total[i] += r->currency_total[i]; d->currency_local[i] += r->currency_local[i]; }
		d->pharmacy_num += r->pharmacy_count; d->pharmacy_total += r->pharmacy_total;
	}
	int z = d->z_no, no = r->no;
	print_logo(t, date, time_);
	for (int i = 0; i < 12; i++)
		if (s->headers[i].set) print(t, EJ_SALE, z, no, date, time_, "%s", s->headers[i].name);
	print(t, EJ_SALE, z, no, date, time_, "%s  FİŞ NO:%04d", stamp(date, time_), no);
	for (int i = 0; i < r->line_count; i++) print(t, EJ_SALE, z, no, date, time_, "%s", r->lines[i]);
	if (status == VOIDED) print(t, EJ_SALE, z, no, date, time_, "*** FİŞ İPTAL EDİLDİ ***");
	print(t, EJ_SALE, z, no, date, time_, "TOPKDV *%s", tl(vat));
	print(t, EJ_SALE, z, no, date, time_, "TOPLAM *%s", tl(total));
	print(t, EJ_SALE, z, no, date, time_, "Z NO:%04d  EKÜ NO:0001", z);
}

static int pay(Terminal *t, Out *o, const PaymentIn *in)
{
	State *s = t->st;
	Receipt *r = &s->receipt;
	int total = receipt_total(r), local = in->amount, c = in->index - 1;
	char descr[NAME];
	if (!is_open(s)) return refuse(o, "Açık fiş yok.");
	if (r->item_count == 0) return refuse(o, "Fişte satış yok.");
	if (in->type < 1 || in->type > 6 || in->amount <= 0) return refuse(o, "Ödeme tipi veya tutarı hatalı.");
	if (in->type >= 5 && (c < 0 || c > 5 || !s->currencies[c].set)) return refuse(o, "Döviz tanımlı değil.");
	if (in->type == 5) local = (int)((int64_t)in->amount * s->currencies[c].value / 10000);
	int applied = local < total - r->paid ? local : total - r->paid;
	r->paid += applied;
	switch (in->type) {
	case 1: r->pay_cash += applied; break;
	case 3: r->pay_card += applied; break;
	case 2: case 4: r->pay_credit += applied; break;
	default:
		r->pay_currency += applied;
		r->currency_local[c] += applied;
		r->currency_total[c] += in->type == 5 ? in->amount : (int)((int64_t)applied * 10000 / s->currencies[c].value);
	}
	receipt_line(r, "%-24s *%s", text(descr, in->descr, sizeof in->descr), tl(local));
	if (local > applied) receipt_line(r, "PARA ÜSTÜ *%s", tl(local - applied));
	if (r->paid < total) r->status = IN_PAYMENT;
	else finish_receipt(t, CLOSED);
	ok(o); kv(o, "receipt status", r->status); kv(o, "receipt id", r->id); end(o);
	return 0;
}

static int adjust(State *s, Out *o, const AdjustIn *in)
{
	Receipt *r = &s->receipt;
	char descr[NAME];
	if (!is_open(s)) return refuse(o, "Açık fiş yok.");
	if (r->item_count == 0 || in->index < 0 || in->index > r->item_count) return refuse(o, "Fişte satış yok.");
	if ((in->type != 1 && in->type != 2) || (in->mode != 0 && in->mode != 1) || in->amount <= 0)
		return refuse(o, "İndirim/arttırım hatalı.");
	Item *item = &r->items[in->index ? in->index - 1 : r->item_count - 1];
	int value = in->mode ? (int)((int64_t)item_amount(item) * in->amount / 10000) : in->amount;
	if (in->type == 1 && value > item_net(item)) return refuse(o, "İndirim tutarı satıştan büyük.");
	if (in->type == 2 && s->receipt_limit > 0 && receipt_total(r) + value > s->receipt_limit) return refuse(o, "Fiş limiti aşıldı.");
	if (in->type == 1) item->discount += value; else item->surcharge += value;
	text(descr, in->descr, sizeof in->descr);
	if (!descr[0]) strcpy(descr, in->type == 1 ? "İNDİRİM" : "ARTTIRIM");
	if (in->mode) receipt_line(r, "%s %%%s %s%s", descr, tl(in->amount), in->type == 1 ? "-" : "+", tl(value));
	else receipt_line(r, "%s %s%s", descr, in->type == 1 ? "-" : "+", tl(value));
	return done(o);
}

static int void_item(State *s, Out *o, const ItemIn *in)
{
	Receipt *r = &s->receipt;
	char name[NAME];
	if (!is_open(s)) return refuse(o, "Açık fiş yok.");
	text(name, in->descr, sizeof in->descr);
	for (int i = r->item_count - 1; i >= 0; i--) {
		Item *item = &r->items[i];
		if (strcmp(item->name, name) || item->price != in->price || (in->section && item->section != in->section)) continue;
		if (in->qty <= 0 || in->qty > item->qty) return refuse(o, "İptal miktarı hatalı.");
		Item voided = *item;
		voided.qty = in->qty;
		r->cancel_count++;
		r->cancel_total += item_amount(&voided);
		receipt_line(r, "İPTAL %-18s *-%s", item->name, tl(item_amount(&voided)));
		item->qty -= in->qty;
		if (item->qty == 0) memmove(item, item + 1, (--r->item_count - i) * sizeof *item);
		return done(o);
	}
	return refuse(o, "İptal edilecek satış bulunamadı.");
}

static void day_answer(Out *o, const Day *d)
{
	kv(o, "index", 0); kv(o, "date", swap_date(d->date)); kv(o, "time", d->time);
	kv(o, "receipt no", d->receipt_no); kv(o, "z no", d->z_no); kv(o, "ej no", 1);
	kv(o, "surcharge qty", d->surcharge_qty); kv(o, "discount qty", d->discount_qty); kv(o, "item cancel qty", d->cancel_qty);
	kv(o, "fiscal receipt num", d->fiscal_num); kv(o, "sale Receipt num", d->sale_num);
	kv(o, "nonfiscal receipt num", d->invoice_num + d->food_num + d->parking_num + d->advance_num + d->tahsilat_num);
	kv(o, "void receipt num", d->void_num); kv(o, "invioce receipt num", d->invoice_num);
	kv(o, "food receipt num", d->food_num); kv(o, "parking receipt num", d->parking_num);
	ka(o, "section amount", d->section_amount, 12);
	kn(o, "section name", (char (*)[NAME])d->section_name, 12);
	ka(o, "section qty", d->section_qty, 12);
	kv(o, "surcharge total", d->surcharge_total); kv(o, "discount total", d->discount_total);
	kv(o, "cash total", d->cash_total); kv(o, "credit total", d->credit_total); kv(o, "credit card total", d->card_total);
	ka(o, "currency total", d->currency_total, 6);
	kn(o, "currency name", (char (*)[NAME])d->currency_name, 6);
	ka(o, "currency total in local", d->currency_local, 6);
	kv(o, "void receipt total", d->void_total); kv(o, "item cancel total", d->cancel_total);
	kv(o, "invioce receipt total", d->invoice_total); kv(o, "food receipt total", d->food_total);
	ka(o, "vat total", d->vat_total, 8); ka(o, "vat rate", d->vat_rate, 8); ka(o, "vat total vat", d->vat_vat, 8);
	kv(o, "z total", d->z_total); kv(o, "z total vat", d->z_vat);
	kv(o, "cumulative total", d->cumulative_total); kv(o, "cumulative vat", d->cumulative_vat);
	kv(o, "cash num", d->cash_num); kv(o, "credit num", d->credit_num); kv(o, "credit card num", d->card_num);
	kv(o, "pharmacy num", d->pharmacy_num); kv(o, "advance num", d->advance_num); kv(o, "tahsilat num", d->tahsilat_num);
	kv(o, "pharmacy total", d->pharmacy_total); kv(o, "advance total", d->advance_total);
	kv(o, "tahsilat total", d->tahsilat_total);
}

/* The current day as the register shows it: names and rates from the tables, the clock, the running totals. */
static Day current_day(const State *s)
{
	Day d = s->day;
	clock_now(s, &d.date, &d.time);
	for (int i = 0; i < 12; i++) strcpy(d.section_name[i], s->sections[i].set ? s->sections[i].name : "");
	for (int i = 0; i < 6; i++) strcpy(d.currency_name[i], s->currencies[i].set ? s->currencies[i].name : "");
	for (int i = 0; i < 8; i++) d.vat_rate[i] = s->vat_set[i] ? s->vat[i] : 0;
	d.cumulative_total = s->cumulative_total + d.z_total;
	d.cumulative_vat = s->cumulative_vat + d.z_vat;
	return d;
}

static void print_day(Terminal *t, const Day *d, const char *title, int kind)
{
	int z = d->z_no, no = d->receipt_no + 1, date = d->date, time_ = d->time;
	print(t, kind, z, no, date, time_, "%s", title);
	print(t, kind, z, no, date, time_, "%s  Z NO:%04d", stamp(date, time_), z);
	print(t, kind, z, no, date, time_, "FİŞ SAYISI %d  İPTAL FİŞ %d", d->sale_num, d->void_num);
	for (int i = 0; i < 12; i++)
		if (d->section_qty[i]) print(t, kind, z, no, date, time_, "%-16s %3d *%s", d->section_name[i], d->section_qty[i], tl(d->section_amount[i]));
	for (int i = 0; i < 8; i++)
		if (d->vat_total[i]) print(t, kind, z, no, date, time_, "KDV %%%d *%s  KDV *%s", d->vat_rate[i] / 100, tl(d->vat_total[i]), tl(d->vat_vat[i]));
	print(t, kind, z, no, date, time_, "NAKİT *%s  KREDİ KARTI *%s  KREDİ *%s", tl(d->cash_total), tl(d->card_total), tl(d->credit_total));
	for (int i = 0; i < 6; i++)
		if (d->currency_local[i]) print(t, kind, z, no, date, time_, "%s %s  *%s", d->currency_name[i], tl(d->currency_total[i]), tl(d->currency_local[i]));
	print(t, kind, z, no, date, time_, "İNDİRİM *%s  ARTTIRIM *%s", tl(d->discount_total), tl(d->surcharge_total));
	print(t, kind, z, no, date, time_, "FİŞ İPTAL *%s  KALEM İPTAL *%s", tl(d->void_total), tl(d->cancel_total));
	print(t, kind, z, no, date, time_, "TOPKDV *%s", tl(d->z_vat));
	print(t, kind, z, no, date, time_, "TOPLAM *%s", tl(d->z_total));
	print(t, kind, z, no, date, time_, "KÜMÜLATİF TOPLAM *%s  KDV *%s", tl(d->cumulative_total), tl(d->cumulative_vat));
}

static int z_report(Terminal *t, Out *o)
{
	State *s = t->st;
	if (is_open(s)) return refuse(o, "Açık fiş var, Z raporu alınamaz.");
	Day d = current_day(s);
	print_day(t, &d, "Z RAPORU", EJ_Z);
	s->cumulative_total = d.cumulative_total;
	s->cumulative_vat = d.cumulative_vat;
	if (s->z_count == MAX_Z) memmove(s->history, s->history + 1, --s->z_count * sizeof(Day));
	s->history[s->z_count++] = d;
	memset(&s->day, 0, sizeof s->day);
	s->day.z_no = d.z_no + 1;
	s->plu_sale_count = 0;
	return done(o);
}

static const Day *find_z(const State *s, int z)
{
	for (int i = 0; i < s->z_count; i++)
		if (s->history[i].z_no == z) return &s->history[i];
	return NULL;
}

static void print_plus(Terminal *t, const char *title, int first, int last)
{
	State *s = t->st;
	print(t, 0, 0, 0, 0, 0, "%s %d - %d", title, first, last);
	for (int i = 0; i < s->plu_sale_count; i++) {
		PluSale *p = &s->plu_sales[i];
		Plu *plu = find_plu(s, p->plu);
		if (p->plu >= first && p->plu <= last)
			print(t, 0, 0, 0, 0, 0, "PLU %d %-16s %d,%03d *%s", p->plu, plu ? plu->name : "", p->qty / 1000, p->qty % 1000, tl(p->amount));
	}
}

static int report(Terminal *t, Out *o, const ParamsIn *in)
{
	Day d = current_day(t->st);
	if (in->type == 1) print_day(t, &d, "X RAPORU", 0);
	else if (in->type == 2) print_plus(t, "X PLU RAPORU", in->p1, in->p2);
	else if (in->type == 3) print_plus(t, "Z PLU RAPORU", in->p1, in->p2);
	else return refuse(o, "Rapor tipi hatalı.");
	return done(o);
}

static int fiscal_memory_report(Terminal *t, Out *o, const ParamsIn *in)
{
	State *s = t->st;
	static const char *titles[] = { "İKİ Z ARASI", "İKİ TARİH ARASI", "GÜNCEL DÖNEM", "GEÇMİŞ DÖNEM" };
	int today, now, month, found = 0, total = 0, vat = 0;
	if (in->type < 1 || in->type > 4) return refuse(o, "Rapor tipi hatalı.");
	clock_now(s, &today, &now);
	month = today / 10000 * 12 + today / 100 % 100 - 1;
	print(t, 0, 0, 0, 0, 0, "MALİ HAFIZA RAPORU - %s", titles[in->type - 1]);
	for (int i = 0; i < s->z_count; i++) {
		const Day *d = &s->history[i];
		int m = d->date / 10000 * 12 + d->date / 100 % 100 - 1;
		if ((in->type == 1 && (d->z_no < in->p1 || d->z_no > in->p2)) ||
		    (in->type == 2 && (d->date < swap_date(in->p1) || d->date > swap_date(in->p2))) ||
		    (in->type == 3 && m != month) || (in->type == 4 && m != month - 1)) continue;
		print(t, 0, 0, 0, 0, 0, "Z NO:%04d %02d.%02d.20%02d  TOPLAM *%s  KDV *%s", d->z_no, d->date % 100,
		      d->date / 100 % 100, d->date / 10000, tl(d->z_total), tl(d->z_vat));
		found++; total += d->z_total; vat += d->z_vat;
	}
	if (found) print(t, 0, 0, 0, 0, 0, "%d Z  TOPLAM *%s  KDV *%s", found, tl(total), tl(vat));
	else print(t, 0, 0, 0, 0, 0, "KAYIT YOK");
	return done(o);
}

/* The journal lines in a range: Z and receipt numbers, or dates and times when the first is a DDMMYY date. */
static void ej_range(const Terminal *t, int p1, int p2, int p3, int p4, int *begin, int *end_)
{
	int dates = p1 >= 10100;
	int64_t from = dates ? (int64_t)swap_date(p1) * 10000 + p3 : (int64_t)p1 * 100000 + p3;
	int64_t to = dates ? (int64_t)swap_date(p2) * 10000 + p4 : (int64_t)p2 * 100000 + p4;
	*begin = *end_ = 0;
	for (int i = 0; i < t->ej_count; i++) {
		const EjLine *l = &t->ej[i];
		int64_t key = dates ? (int64_t)l->date * 10000 + l->time : (int64_t)l->z * 100000 + l->no;
		if (key < from || key > to) continue;
		if (*end_ == 0) *begin = i;
		*end_ = i + 1;
	}
}

static int ej_mode_fits(int kind, int mode) { return (mode != EJ_Z && mode != EJ_SALE) || kind == mode; }

/* The journal's first Z, last Z, first sale and last sale lines (NULL where there is none). */
static void ej_details(const Terminal *t, const EjLine *lines[4])
{
	lines[0] = lines[1] = lines[2] = lines[3] = NULL;
	for (int i = 0; i < t->ej_count; i++) {
		const EjLine *l = &t->ej[i];
		int first = l->kind == EJ_Z ? 0 : l->kind == EJ_SALE ? 2 : -1;
		if (first < 0) continue;
		if (!lines[first]) lines[first] = l;
		lines[first + 1] = l;
	}
}

static int ej_report(Terminal *t, Out *o, const EjReportIn *in)
{
	int begin, end_;
	if (in->type == 1) {
		const EjLine *lines[4];
		static const char *names[] = { "İLK Z", "SON Z", "İLK SATIŞ", "SON SATIŞ" };
		ej_details(t, lines);
		print(t, 0, 0, 0, 0, 0, "EKÜ DETAY RAPORU");
		for (int i = 0; i < 4; i++)
			if (lines[i]) print(t, 0, 0, 0, 0, 0, "%-10s Z NO:%04d FİŞ NO:%04d %06d %04d", names[i], lines[i]->z, lines[i]->no, swap_date(lines[i]->date), lines[i]->time);
		return done(o);
	}
	if (in->type != 2 && in->type != 3) return refuse(o, "Rapor tipi hatalı.");
	ej_range(t, in->p1, in->p2, in->p3, in->p4, &begin, &end_);
	print(t, 0, 0, 0, 0, 0, "EKÜ RAPORU");
	for (int i = begin; i < end_; i++)
		if (ej_mode_fits(t->ej[i].kind, in->mode)) print(t, 0, 0, 0, 0, 0, "%s", t->ej[i].text);
	return done(o);
}

static int fiscal_data(Terminal *t, Out *o, const ParamsIn *in)
{
	State *s = t->st;
	switch (in->type) {
	case O_CURRENT_DAILY_DATA: {
		Day d = current_day(s);
		ok(o); day_answer(o, &d); end(o);
		return 0;
	}
	case O_OLD_DAILY_DATA:
	case O_OLD_DAILY_RESULT: {
		const Day *d = find_z(s, in->p1);
		if (!d) return refuse(o, "Z raporu bulunamadı.");
		ok(o);
		if (in->type == O_OLD_DAILY_DATA) day_answer(o, d);
		else {
			kv(o, "index", 0); kv(o, "z index", d->z_no); kv(o, "ej no", 1); kv(o, "date", swap_date(d->date));
			kv(o, "time", d->time); kv(o, "z total", d->z_total); kv(o, "z total vat", d->z_vat);
			kv(o, "cumulative total", d->cumulative_total); kv(o, "cumulative vat", d->cumulative_vat);
		}
		end(o);
		return 0;
	}
	case O_PLU_SALE_RECORD: {
		if (!find_plu(s, in->p1)) return refuse(o, "PLU tanımlı değil.");
		int k = plu_sale_index(s, in->p1);
		ok(o); kv(o, "index", k + 1); kv(o, "pluNo", in->p1);
		kv(o, "qty", k < s->plu_sale_count ? s->plu_sales[k].qty : 0);
		kv(o, "amount", k < s->plu_sale_count ? s->plu_sales[k].amount : 0); end(o);
		return 0;
	}
	case O_EJ_DETAILS: {
		const EjLine *lines[4];
		static const char *names[] = { "firstZ", "lastZ", "firstSale", "lastSale" };
		char key[32];
		ej_details(t, lines);
		ok(o); kv(o, "index", 0);
		for (int i = 0; i < 4; i++) {
			snprintf(key, sizeof key, "%s z no", names[i]); kv(o, key, lines[i] ? lines[i]->z : 0);
			snprintf(key, sizeof key, "%s receipt no", names[i]); kv(o, key, lines[i] ? lines[i]->no : 0);
			snprintf(key, sizeof key, "%s date", names[i]); kv(o, key, lines[i] ? swap_date(lines[i]->date) : 0);
			snprintf(key, sizeof key, "%s time", names[i]); kv(o, key, lines[i] ? lines[i]->time : 0);
		}
		end(o);
		return 0;
	}
	case O_EJ_QUERY: {
		int begin, end_;
		ej_range(t, in->p1, in->p2, in->p3, in->p4, &begin, &end_);
		ok(o); kv(o, "index", 0); kv(o, "begin line no", begin); kv(o, "end line no", end_); end(o);
		return 0;
	}
	case O_EJ_LINE:
		if (in->p1 < 0 || in->p1 >= t->ej_count) return refuse(o, "EKÜ satırı bulunamadı.");
		if (!ej_mode_fits(t->ej[in->p1].kind, in->p2)) return refuse(o, "EKÜ satırı başka tipte.");
		ok(o); kv(o, "index", 0); kv(o, "line no", in->p1); kv(o, "style", 0); ks(o, "line string", t->ej[in->p1].text); end(o);
		return 0;
	case O_CURRENT_RECEIPT_NO:
	case O_CURRENT_Z_INDEX:
	case O_ACTIVE_CASHIER:
		ok(o); kv(o, "index", 0);
		kv(o, "value", in->type == O_CURRENT_RECEIPT_NO ? s->day.receipt_no : in->type == O_CURRENT_Z_INDEX ? s->day.z_no : s->active_cashier);
		end(o);
		return 0;
	}
	return refuse(o, "Bilinmeyen veri tipi.");
}

static int receipt_details(State *s, Out *o, const ParamsIn *in)
{
	Receipt *r = &s->receipt;
	if (!r->id || r->id != in->type) return refuse(o, "Fiş bulunamadı.");
	int blocks = r->item_count ? (r->item_count + 19) / 20 : 1, block = in->p1 > 0 && in->p1 <= blocks ? in->p1 : 1;
	int first = (block - 1) * 20, last = first + 20 < r->item_count ? first + 20 : r->item_count, date = r->date, time_ = r->time;
	if (is_open(s)) clock_now(s, &date, &time_);
	ok(o);
	kv(o, "date", date); kv(o, "time", time_); kv(o, "receiptNo", r->no); kv(o, "zNo", r->z_no);
	kv(o, "totalVat", receipt_vat(s, r)); kv(o, "netTotal", receipt_total(r));
	kv(o, "paymentCash", r->pay_cash); kv(o, "paymentCCard", r->pay_card); kv(o, "paymentCredit", r->pay_credit);
	kv(o, "paymentCurrency", r->pay_currency); kv(o, "itemCount", last - first);
	kv(o, "blockCount", blocks); kv(o, "currentBlock", block);
	put(o, ",\"Items\":[");
	for (int i = first; i < last; i++) {
		Item *item = &r->items[i];
		put(o, "%s{\"descr\":", i > first ? "," : "");
		put_string(o, item->name);
		put(o, ",\"qty\":%d,\"price\":%d,\"section\":%d,\"plu\":%d,\"discount\":%d,\"surcharge\":%d}",
		    item->qty, item->price, item->section, item->plu, item->discount, item->surcharge);
	}
	put(o, "]");
	kv(o, "paymentItemCount", 0);
	end(o);
	return 0;
}

static int info_receipt(Terminal *t, Out *o, const InfoReceiptIn *in)
{
	State *s = t->st;
	static const char *titles[] = { "FATURA", "YEMEK FİŞİ", "OTOPARK FİŞİ", "AVANS", "TAHSİLAT" };
	int *nums[] = { &s->day.invoice_num, &s->day.food_num, &s->day.parking_num, &s->day.advance_num, &s->day.tahsilat_num };
	int *totals[] = { &s->day.invoice_total, &s->day.food_total, NULL, &s->day.advance_total, &s->day.tahsilat_total };
	char p1[NAME], p2[NAME], p4[NAME];
	int date, time_;
	if (is_open(s)) return refuse(o, "Açık fiş var.");
	if (in->type < 1 || in->type > 5 || in->p3 < 0) return refuse(o, "Bilgi fişi tipi hatalı.");
	clock_now(s, &date, &time_);
	(*nums[in->type - 1])++;
	if (totals[in->type - 1]) *totals[in->type - 1] += in->p3;
	int z = s->day.z_no, no = s->day.receipt_no;
	print(t, EJ_INFO, z, no, date, time_, "BİLGİ FİŞİ - %s", titles[in->type - 1]);
	print(t, EJ_INFO, z, no, date, time_, "%s", stamp(date, time_));
	const char *params[] = { text(p1, in->p1, 16), text(p2, in->p2, 16), text(p4, in->p4, 16) };
	for (int i = 0; i < 3; i++)
		if (params[i][0]) print(t, EJ_INFO, z, no, date, time_, "%s", params[i]);
	if (in->p5) print(t, EJ_INFO, z, no, date, time_, "NO: %d", in->p5);
	print(t, EJ_INFO, z, no, date, time_, "TUTAR *%s", tl(in->p3));
	return done(o);
}

/* An entry of a table: number 1..count, programmed or not. */
static int entry_index(int id, int count) { return id >= 1 && id <= count ? id - 1 : -1; }

static int login(State *s, Out *o, int op, const void *data)
{
	char password[8];
	if (op == L_ADMIN) {
		int32_t given;
		memcpy(&given, data, sizeof given);
		return given == s->admin_password ? done(o) : refuse(o, "Şifre hatalı.");
	}
	const LoginIn *in = data;
	memcpy(password, in->password, 6);
	password[6] = 0;
	if (op == L_SERVICE) return atoi(password) == s->admin_password && password[0] ? done(o) : refuse(o, "Şifre hatalı.");
	int i = entry_index(in->id, 10);
	if (i < 0 || !s->cashiers[i].set || !s->cashiers[i].status || strcmp(s->cashiers[i].password, password))
		return refuse(o, "Kasiyer veya şifre hatalı.");
	s->active_cashier = in->id;
	return done(o);
}

static int date_time(State *s, Out *o, int date, int time_)
{
	struct tm tm = { 0 };
	tm.tm_mday = date / 10000; tm.tm_mon = date / 100 % 100 - 1; tm.tm_year = date % 100 + 100;
	tm.tm_hour = time_ / 100; tm.tm_min = time_ % 100; tm.tm_isdst = -1;
	if (tm.tm_mday < 1 || tm.tm_mday > 31 || tm.tm_mon < 0 || tm.tm_mon > 11 || tm.tm_hour > 23 || tm.tm_min > 59 || date < 0 || time_ < 0)
		return refuse(o, "Tarih veya saat hatalı.");
	if (is_open(s)) return refuse(o, "Açık fiş var.");
	s->clock_offset = (long)(mktime(&tm) - time(NULL));
	return done(o);
}

static int command(Terminal *t, int op, const void *data, Out *o)
{
	State *s = t->st;
	Receipt *r = &s->receipt;
	int32_t n = 0;
	char a[NAME], b[NAME];
	if (data) memcpy(&n, data, sizeof n);
	switch (op) {
	case BEGIN_SALE_RECEIPT:
		if (!is_open(s)) {
			memset(r, 0, sizeof *r);
			r->id = ++s->last_receipt_id;
			r->status = OPEN;
			r->no = s->day.receipt_no + 1;
			r->z_no = s->day.z_no;
		}
		ok(o); kv(o, "receipt id", r->id); end(o);
		return 0;
	case SALE_RECEIPT_STATUS:
		if (!r->id || r->id != n) return refuse(o, "Fiş bulunamadı.");
		ok(o); kv(o, "receipt status", r->status); kv(o, "itemCount", r->item_count);
		kv(o, "totalLoan", is_open(s) ? receipt_total(r) - r->paid : 0); end(o);
		return 0;
	case S_RECEIPT_DETAILS: {
		ParamsIn in = { 0 };
		memcpy(&in, data, 8);
		return receipt_details(s, o, &in);
	}
	case P_RECEIPT_ITEM: return sell(s, o, data, 1);
	case P_RECEIPT_ITEMS: return sell(s, o, ((const ItemsIn *)data)->items, n);
	case P_PAYMENT_ITEM: return pay(t, o, data);
	case P_RECEIPT_ADJUSTMENT: return adjust(s, o, data);
	case P_VOID_ITEM: return void_item(s, o, data);
	case P_RECEIPT_SUBTOTAL:
		if (!is_open(s)) return refuse(o, "Açık fiş yok.");
		receipt_line(r, "ARA TOPLAM *%s", tl(receipt_total(r)));
		return done(o);
	case P_RECEIPT_VOID:
		if (!is_open(s)) return refuse(o, "Açık fiş yok.");
		finish_receipt(t, VOIDED);
		return done(o);
	case P_PHARMACY_ITEM: {
		const PharmacyIn *in = data;
		char tckn[12];
		if (!is_open(s)) return refuse(o, "Açık fiş yok.");
		if (in->amount <= 0) return refuse(o, "Tutar hatalı.");
		memcpy(tckn, in->tckn, 11); tckn[11] = 0;
		r->pharmacy_count++; r->pharmacy_total += in->amount;
		receipt_line(r, "TCKN %s KATILIM PAYI *%s", tckn, tl(in->amount));
		return done(o);
	}
	case P_INFO_LINES:
	case P_BARCODE: {
		char line[129];
		if (op == P_BARCODE) snprintf(line, sizeof line, "BARKOD %s", text(a, ((const BarcodeIn *)data)->barcode, 16));
		else snprintf(line, sizeof line, "%.128s", ((const InfoLinesIn *)data)->text);
		if (is_open(s)) receipt_line(r, "%s", line);
		else print(t, 0, 0, 0, 0, 0, "%s", line);
		return done(o);
	}
	case P_INFO_RECEIPT: return info_receipt(t, o, data);
	case P_Z_REPORT: return z_report(t, o);
	case P_REPORT: return report(t, o, data);
	case P_FISCAL_MEMORY_REPORT: return fiscal_memory_report(t, o, data);
	case P_EJ_REPORT: return ej_report(t, o, data);
	case G_FISCAL_DATA: return fiscal_data(t, o, data);

	case P_VAT_VALUE: {
		const VatIn *in = data;
		int i = entry_index(in->id, 8);
		if (i < 0 || in->rate < 0 || in->rate >= 10000) return refuse(o, "KDV numarası veya oranı hatalı.");
		s->vat[i] = in->rate; s->vat_set[i] = 1;
		return done(o);
	}
	case G_VAT_TABLE: {
		int i = entry_index(n, 8);
		if (i < 0 || !s->vat_set[i]) return refuse(o, "KDV tanımlı değil.");
		ok(o); kv(o, "vatId", n); kv(o, "vatRate", s->vat[i]); end(o);
		return 0;
	}
	case G_VATS_TABLE: {
		int count = 0;
		for (int i = 0; i < 8; i++) count += s->vat_set[i];
		ok(o); kv(o, "vatCount", count); put(o, ",\"Vats\":[");
		for (int i = 0, k = 0; i < 8; i++)
			if (s->vat_set[i]) put(o, "%s{\"vatid\":%d,\"vatRate\":%d}", k++ ? "," : "", i + 1, s->vat[i]);
		put(o, "]"); end(o);
		return 0;
	}
	case P_SECTION_TABLE: {
		const SectionIn *in = data;
		int i = entry_index(in->id, 12);
		if (i < 0 || in->vat < 1 || in->vat > 8 || !s->vat_set[in->vat - 1] || in->price < 0)
			return refuse(o, "Kısım numarası veya KDV hatalı.");
		s->sections[i] = (Section){ 1, in->price, in->vat, in->limit, "" };
		text(s->sections[i].name, in->descr, 16);
		return done(o);
	}
	case G_SECTION_TABLE: {
		int i = entry_index(n, 12);
		if (i < 0 || !s->sections[i].set) return refuse(o, "Kısım tanımlı değil.");
		Section *e = &s->sections[i];
		ok(o); kv(o, "sectionId", n); ks(o, "descr", e->name); kv(o, "price", e->price); kv(o, "vatId", e->vat);
		kv(o, "limit", e->limit); end(o);
		return 0;
	}
	case G_SECTIONS_TABLE: {
		int count = 0;
		for (int i = 0; i < 12; i++) count += s->sections[i].set;
		ok(o); kv(o, "sectionCount", count); put(o, ",\"Sections\":[");
		for (int i = 0, k = 0; i < 12; i++) {
			Section *e = &s->sections[i];
			if (!e->set) continue;
			put(o, "%s{\"sectionId\":%d,\"descr\":", k++ ? "," : "", i + 1);
			put_string(o, e->name);
			put(o, ",\"price\":%d,\"vatid\":%d,\"limit\":%d}", e->price, e->vat, e->limit);
		}
		put(o, "]"); end(o);
		return 0;
	}
	case P_PLU_TABLE: {
		const PluIn *in = data;
		Plu *p = find_plu(s, in->id);
		if (in->id < 1 || in->section < 1 || in->section > 12 || !s->sections[in->section - 1].set || in->price < 0)
			return refuse(o, "PLU numarası veya kısım hatalı.");
		for (int i = 0; !p && i < MAX_PLUS; i++)
			if (!s->plus[i].set) p = &s->plus[i];
		if (!p) return refuse(o, "PLU tablosu dolu.");
		*p = (Plu){ 1, in->id, in->price, in->section, in->unit, "", "" };
		text(p->name, in->descr, 16);
		text(p->barcode, in->barcode, 16);
		return done(o);
	}
	case G_PLU_TABLE: {
		Plu *p = find_plu(s, n);
		if (!p) return refuse(o, "PLU tanımlı değil.");
		ok(o); kv(o, "pluId", n); ks(o, "descr", p->name); kv(o, "price", p->price); kv(o, "sectionId", p->section);
		ks(o, "barcode", p->barcode); end(o);
		return 0;
	}
	case P_HEADER_TABLE:
	case P_ADJUSTMENT:
	case P_CURRENCY_TABLE: {
		const HeaderIn *h = data;
		const AdjustmentIn *adj = data;
		const CurrencyIn *c = data;
		int i = op == P_HEADER_TABLE ? entry_index(h->line, 12) : op == P_ADJUSTMENT ? entry_index(adj->type, 8) : entry_index(c->id, 6);
		Entry *e = op == P_HEADER_TABLE ? s->headers : op == P_ADJUSTMENT ? s->adjustments : s->currencies;
		if (i < 0) return refuse(o, "Tablo numarası hatalı.");
		if (op == P_CURRENCY_TABLE && c->rate <= 0) return refuse(o, "Döviz kuru hatalı.");
		e[i] = (Entry){ 1, op == P_ADJUSTMENT ? adj->value : op == P_CURRENCY_TABLE ? c->rate : 0, op == P_HEADER_TABLE ? h->style : 0, "" };
		text(e[i].name, op == P_HEADER_TABLE ? h->descr : adj->descr, op == P_HEADER_TABLE ? 32 : 16);
		return done(o);
	}
	case G_HEADER_TABLE:
	case G_ADJUSTMENT:
	case G_CURRENCY: {
		int i = entry_index(n, op == G_HEADER_TABLE ? 12 : op == G_ADJUSTMENT ? 8 : 6);
		Entry *e = op == G_HEADER_TABLE ? s->headers : op == G_ADJUSTMENT ? s->adjustments : s->currencies;
		if (i < 0 || !e[i].set) return refuse(o, "Tabloda bu kayıt yok.");
		ok(o); ks(o, "descr", e[i].name);
		if (op == G_HEADER_TABLE) { kv(o, "lineNo", n); kv(o, "style", e[i].style); }
		else if (op == G_ADJUSTMENT) { kv(o, "type", n); kv(o, "value", e[i].value); }
		else { kv(o, "currencyId", n); kv(o, "rate", e[i].value); }
		end(o);
		return 0;
	}
	case P_RECEIPT_LIMIT:
		if (n < 0) return refuse(o, "Limit hatalı.");
		s->receipt_limit = n;
		return done(o);
	case G_RECEIPT_LIMIT:
		ok(o); kv(o, "limit", s->receipt_limit); end(o);
		return 0;
	case P_SETTINGS_CASHIER: {
		const CashierIn *in = data;
		int i = entry_index(in->id, 10);
		if (i < 0) return refuse(o, "Kasiyer numarası hatalı.");
		s->cashiers[i] = (Cashier){ 1, in->status, "", "" };
		text(s->cashiers[i].name, in->descr, 16);
		memcpy(s->cashiers[i].password, in->password, 4);
		return done(o);
	}
	case G_SETTINGS_CASHIER: {
		int i = entry_index(n, 10);
		if (i < 0 || !s->cashiers[i].set) return refuse(o, "Kasiyer tanımlı değil.");
		ok(o); kv(o, "cashierId", n); ks(o, "descr", s->cashiers[i].name); ks(o, "password", s->cashiers[i].password);
		kv(o, "isactive", s->cashiers[i].status); end(o);
		return 0;
	}
	case P_SETTINGS_DATETIME: {
		int32_t pair[2];
		memcpy(pair, data, sizeof pair);
		return date_time(s, o, pair[0], pair[1]);
	}
	case S_ADMIN_PASSWORD: {
		int32_t pair[2];
		memcpy(pair, data, sizeof pair);
		if (pair[0] != s->admin_password) return refuse(o, "Eski şifre hatalı.");
		s->admin_password = pair[1];
		return done(o);
	}
	case L_ADMIN:
	case L_CASHIER:
	case L_SERVICE: return login(s, o, op, data);
	case G_SOFTWARE_VERSION:
		ok(o); ks(o, "version", "1.9.48"); ks(o, "descr", "ÖKC yerine geçen taklit"); end(o);
		return 0;
	case B_BATCH_CLOSE:
		print(t, 0, 0, 0, 0, 0, "BANKA GÜN SONU  KREDİ KARTI *%s", tl(s->day.card_total));
		return done(o);
	case P_LCD_TEXT: {
		const LcdIn *in = data;
		char line[2 * NAME + 2];
		snprintf(line, sizeof line, "%s\n%s", text(a, in->title, 16), text(b, in->text, 32));
		paper_write(t, "lcd", in->mode ? "w" : "a", line);
		return done(o);
	}
	case O_DRAWER:
		print(t, 0, 0, 0, 0, 0, "[ÇEKMECE AÇILDI]");
		return done(o);
	case F_PRINTER_PAPER:
		for (int i = 0; i < n && i < 10; i++) print(t, 0, 0, 0, 0, 0, "%s", "");
		return done(o);
	case P_MERCHANT_LOGO:
		memcpy(&s->logo, data, sizeof s->logo);
		return done(o);
	}
	return refuse(o, "Bilinmeyen komut.");
}

/* Commands that take a struct refuse a missing one; the ones that take none are listed here. */
static int takes_no_data(int op)
{
	return op == BEGIN_SALE_RECEIPT || op == P_RECEIPT_VOID || op == P_Z_REPORT || op == G_RECEIPT_LIMIT ||
	       op == G_SOFTWARE_VERSION || op == G_SECTIONS_TABLE || op == G_VATS_TABLE || op == B_BATCH_CLOSE ||
	       op == O_DRAWER;
}

int AR_External_SendCommand(const char *terminalno, int operationType, const void *preceiptItem, char *responseItem,
                            int responseItemLen, unsigned int timeout)
{
	(void)timeout;
	Out o = { responseItem, responseItemLen, 0 };
	if (responseItem && responseItemLen > 0) responseItem[0] = 0;
	else o.p = NULL;
	Terminal *t = find(terminalno);
	if (!t) return refuse(&o, "Cihaz bağlı değil.");
	if (!preceiptItem && !takes_no_data(operationType)) return refuse(&o, "Komut verisi eksik.");
	State *before = malloc(sizeof(State));
	memcpy(before, t->st, sizeof(State));
	int result = command(t, operationType, preceiptItem, &o);
	if (memcmp(before, t->st, sizeof(State))) save(t);
	free(before);
	return result;
}
