"""Drives the running Event Master page as a browser would: GET, then post the form back."""
import html
import os
import re
import subprocess

import requests

URL = "http://127.0.0.1:8080/AdminEventMaster.aspx"


def set_events(n):
    """Leaves n events in the table, titled "Event 1" to "Event n", with ids 1 to n."""
    sql = ("TRUNCATE Events RESTART IDENTITY;"
           "INSERT INTO Events (EventTitle) SELECT 'Event ' || i FROM generate_series(1, :n) i;")
    subprocess.run(["psql", "-h", "127.0.0.1", "-U", "events", "-d", "events", "-q", "-v", "n=%d" % n],
                   input=sql, text=True, check=True, env=dict(os.environ, PGPASSWORD="events"))


def open_page():
    session = requests.Session()
    page = session.get(URL)
    assert page.status_code == 200
    return session, page.text


def post_back(session, page, **fields):
    """Posts the form back with its hidden fields and the given ones, as a click would."""
    data = {name: html.unescape(value) for name, value in
            re.findall(r'<input type="hidden" name="([^"]+)" id="[^"]*" value="([^"]*)"', page)}
    data.update(fields)
    return session.post(URL, data=data, allow_redirects=False)


def titles(page):
    return re.findall(r">(Event \d+)</a>", page)


def test_list_shows_events_in_order():
    set_events(2)
    session, page = open_page()
    assert "Event Master" in page
    assert titles(page) == ["Event 1", "Event 2"]
    assert "No Records Found" not in page


def test_empty_list_says_no_records():
    set_events(0)
    session, page = open_page()
    assert "Sorry..!! No Records Found..!!" in page


def test_title_opens_event_for_editing():
    set_events(2)
    session, page = open_page()
    target = re.search(r"__doPostBack\(&#39;([^&]+)&#39;,&#39;&#39;\)\">Event 2<", page).group(1)
    answer = post_back(session, page, __EVENTTARGET=target)
    assert answer.status_code == 302
    assert answer.headers["Location"].endswith("AddEvents.aspx?EventID=2")


def test_add_starts_new_event():
    set_events(1)
    session, page = open_page()
    answer = post_back(session, page, **{"ctl00$btnAdd": "Add"})
    assert answer.status_code == 302
    assert answer.headers["Location"].endswith("AddEvents.aspx?EventID=0")


def test_delete_removes_that_event():
    set_events(3)
    session, page = open_page()
    button = re.findall(r'<input type="image" name="([^"]+)"', page)[1]
    answer = post_back(session, page, **{button + ".x": "5", button + ".y": "5"})
    assert titles(answer.text) == ["Event 1", "Event 3"]
    assert titles(open_page()[1]) == ["Event 1", "Event 3"]


def test_paging_shows_next_ten():
    set_events(12)
    session, page = open_page()
    assert titles(page) == ["Event %d" % i for i in range(1, 11)]
    answer = post_back(session, page, __EVENTTARGET="ctl00$ContentPlaceHolder1$GrdEvent", __EVENTARGUMENT="Page$2")
    assert titles(answer.text) == ["Event 11", "Event 12"]
