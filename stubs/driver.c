/*
 * Stand-in for the printer maker's fiscal driver DLL together with its printer,
 * for machines that are not Windows. Built as tm2032-x64.dll, the first file
 * DriverFiscal probes in a 64-bit process; on Windows the maker's drivers are
 * used instead. The "port" is a file that plays the printer's paper: each
 * accepted command is appended to it as one line.
 *
 * A command is accepted when it is '@' and a name of letters, digits or '_',
 * with its fields after '|'. The answer is: field 1 the printer status word,
 * field 2 the fiscal status word (4 hex digits each), then the command's own
 * fields, echoed. Status bits chosen here:
 *   printer word 0x0001 (bit 1): printer not ready (no port open, or the write failed)
 *   fiscal word  0x0008 (bit 4): command not understood
 * Like the real driver it serves one port per process.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define PRINTER_NOT_READY 0x0001
#define COMMAND_NOT_UNDERSTOOD 0x0008

static FILE *port;
static intptr_t port_handle;
static intptr_t last_handle;
static unsigned printer_code;
static unsigned fiscal_code;
static char printer_field[5];
static char fiscal_field[5];
static char *answer_copy;
static char **answer_fields;
static int answer_count;
static int tracing;
static char log_file[4096];
static char serial_number[256];

/* The log file while tracing is on and a log file is set, else NULL. */
static FILE *open_log(void)
{
    if (!tracing || log_file[0] == '\0')
        return NULL;
    return fopen(log_file, "a");
}

char *GetVer(void)
{
    return "TM2000;LX300;TMT88;TMT88FB;PF220;BIXOLON;H250;H320;H715";
}

void *OpenSerialPort(const char *name, int speed)
{
    FILE *file = fopen(name, "a");
    FILE *log;

    if (file == NULL)
        return (void *)-1;
    if (port != NULL)
        fclose(port);
    port = file;
    port_handle = ++last_handle;
    if ((log = open_log()) != NULL) {
        fprintf(log, "OPEN %s %d serial %s\n", name, speed, serial_number);
        fclose(log);
    }
    return (void *)port_handle;
}

int CloseSerialPort(void *handle)
{
    FILE *log;

    if (port == NULL || (intptr_t)handle != port_handle)
        return 1;
    fclose(port);
    port = NULL;
    port_handle = 0;
    if ((log = open_log()) != NULL) {
        fputs("CLOSE\n", log);
        fclose(log);
    }
    return 0;
}

static int accepted(const char *command)
{
    const char *p = command + 1;

    if (command[0] != '@')
        return 0;
    while (*p == '_' || (*p >= '0' && *p <= '9') || (*p >= 'A' && *p <= 'Z') || (*p >= 'a' && *p <= 'z'))
        p++;
    return p > command + 1 && (*p == '\0' || *p == '|');
}

/* The answer is the two status words, then the fields of the command when echo is set. */
static void set_answer(const char *command, int echo)
{
    char *p;
    int count = 2;

    free(answer_copy);
    free(answer_fields);
    answer_copy = strdup(echo ? command : "");
    for (p = answer_copy; echo && *p; p++)
        if (*p == '|')
            count++;
    answer_fields = malloc(count * sizeof *answer_fields);
    snprintf(printer_field, sizeof printer_field, "%04X", printer_code);
    snprintf(fiscal_field, sizeof fiscal_field, "%04X", fiscal_code);
    answer_fields[0] = printer_field;
    answer_fields[1] = fiscal_field;
    answer_count = 2;
    for (p = strchr(answer_copy, '|'); echo && p != NULL; p = strchr(p, '|')) {
        *p++ = '\0';
        answer_fields[answer_count++] = p;
    }
}

int ProcessCommand(const char *command)
{
    int result = 0;
    int i;
    FILE *log;

    printer_code = 0;
    fiscal_code = 0;
    if (!accepted(command))
        fiscal_code |= COMMAND_NOT_UNDERSTOOD;
    else if (port == NULL || fprintf(port, "%s\n", command) < 0 || fflush(port) != 0)
        printer_code |= PRINTER_NOT_READY;
    if (printer_code != 0 || fiscal_code != 0)
        result = 1;
    set_answer(command, result == 0);
    if ((log = open_log()) != NULL) {
        fprintf(log, "%s ->", command);
        for (i = 0; i < answer_count; i++)
            fprintf(log, "%s%s", i == 0 ? " " : "|", answer_fields[i]);
        fputc('\n', log);
        fclose(log);
    }
    return result;
}

unsigned GetPrinterCode(void)
{
    return printer_code;
}

unsigned GetFiscalCode(void)
{
    return fiscal_code;
}

char *GetResultField(int field, int *error)
{
    if (field < 1 || field > answer_count) {
        *error = 1;
        return NULL;
    }
    *error = 0;
    return answer_fields[field - 1];
}

void Trace(int on)
{
    tracing = on;
}

void SetLogFile(const char *name)
{
    snprintf(log_file, sizeof log_file, "%s", name ? name : "");
}

void SerialNumber(const char *serial)
{
    snprintf(serial_number, sizeof serial_number, "%s", serial ? serial : "");
}
